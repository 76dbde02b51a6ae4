/*
 * Property-panel handlers that apply edits from the form's combo boxes, text boxes, radio buttons
 * and buttons to the item held in selectedItem. The owner-drawn combo boxes also paint sample
 * strokes for their own entries. Each edit handler casts selectedItem to the item type its panel
 * edits, writes the new value, repaints or regenerates the item, and sets bNeedSave. Serial and
 * barcode edits also refresh the tracker or data fields. The z-order and alignment buttons act on
 * the trackers held by trManager. updatePreviews redraws every preview tab and pushes a copy of
 * currLabel onto undoList, which is trimmed to setting.MaxUndoNum entries.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using LabelEditor.Controls;
using LabelEditor.ItemClass;
using System.Resources;
using Neodynamic.WinControls.BarcodeProfessional;
using System.Data.OleDb;

namespace LabelEditor
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		private void comboBoxStrokeShape2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ItemEllipse item = selectedItem as ItemEllipse;
			// The combo index is stored as is, so the order of the combo's entries must match the
			// stroke shapes that ItemEllipse knows.
			item.strokeShape = comboBoxStrokeShape2.SelectedIndex;
			item.Invalidate();
			bNeedSave = true;
		}

		/// <summary>
		/// Paints each entry as a horizontal sample line inside a light-blue frame, so index i
		/// shows a stroke i+1 pixels wide.
		/// </summary>
		private void comboBoxStrokeWidth2_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			Graphics g = e.Graphics;
			Rectangle r = e.Bounds;
			// An index below zero means there is no item to paint, for example while the list is
			// empty.
			if (e.Index < 0)return;
			
			Color cBk = Color.FromArgb(191, 219, 255);
			Pen pen= new Pen(cBk, 2);
			using (SolidBrush frameBrush = new SolidBrush(cBk))
			using (Pen framePen = new Pen(frameBrush, 2))
				e.Graphics.DrawRectangle(framePen, r);

			switch(e.Index)
			{
				case 0:
					pen.Width = 1;
					break;
				case 1:
					pen.Width = 2;
					break;
				case 2:
					pen.Width = 3;
					break;
				case 3:
					pen.Width = 4;
					break;
				case 4:
					pen.Width = 5;
					break;
				case 5:
					pen.Width = 6;
					break;
				case 6:
					pen.Width = 7;
					break;
				case 7:
					pen.Width = 8;
					break;
			}

			// The sample line runs across the full width of the entry at its vertical centre.
			e.Graphics.DrawLine(pen, new Point(r.Left, r.Y + r.Height / 2),new Point(r.Right, r.Y + r.Height / 2));
			pen.Dispose();
		}

		private void comboBoxStrokeWidth2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
			ItemEllipse ellispe = selectedItem as ItemEllipse;

			// Index 0 maps to a hairline of 0.1, and every other index is used directly as the
			// width. For example, index 3 gives 3.
			if(comboBoxStrokeWidth2.SelectedIndex==0)
			{
				ellispe.StrokeWidth = 0.1f;
			}
			else
			{
				ellispe.StrokeWidth = comboBoxStrokeWidth2.SelectedIndex;
			}

			// Keeps the numeric width box showing the same value as the combo, for example 0.1
			// after index 0.
			numericStrokeWidth2.Value = Convert.ToDecimal(ellispe.StrokeWidth);

			ellispe.Invalidate();
			bNeedSave = true;
		}
	
		private void comboBoxFillShape_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ItemRect item = selectedItem as ItemRect;
			item.fillShape = comboBoxFillShape.SelectedIndex;
		    item.Invalidate();
			bNeedSave = true;
		}

		/// <summary>
		/// Shared by the rectangle and ellipse panels: it reads the index from sender, so either
		/// combo can drive it. For any other selected type, only bNeedSave is set.
		/// </summary>
		private void comboBoxStrokeShape_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
			ComboBox cb = sender as ComboBox;
			if(selectedItem is ItemRect)
			{
				ItemRect item = selectedItem as ItemRect;
				item.strokeShape = cb.SelectedIndex;
				item.Invalidate();
			}
			else if(selectedItem is ItemEllipse)
			{
				ItemEllipse item = selectedItem as ItemEllipse;
				item.strokeShape = cb.SelectedIndex;
				item.Invalidate();
			}
			
			
			
			bNeedSave = true;
		}

		private void comboBoxStrokeWidth_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ItemRect item = selectedItem as ItemRect;

			// Same mapping as the ellipse width combo: index 0 becomes 0.1, and index n becomes n.
			if(comboBoxStrokeWidth.SelectedIndex==0)
			{
				item.StrokeWidth = 0.1f;
			}
			else
			{
				item.StrokeWidth = comboBoxStrokeWidth.SelectedIndex;
			}

			numericStrokeWidth.Value = Convert.ToDecimal(item.StrokeWidth);

			item.Invalidate();
			bNeedSave = true;
		}


		/// <summary>
		/// Replaces the picture of the selected image item but keeps its current size; only
		/// updatePreviews is called after the repaint. buttonImageChange_Click, below, resizes the
		/// item to the picture instead.
		/// </summary>
		private void buttonChangeImg_Click(object sender, System.EventArgs e)
		{
			using(FormOpenFileDialog fofd = new FormOpenFileDialog())
			{
				fofd.StartLocation = AddonWindowLocation.Right;
				fofd.OpenDialog.AddExtension = true;
				fofd.OpenDialog.Filter = getLang("imageFile", " (*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.gif;*.png");
				if(fofd.ShowDialog(this) == DialogResult.OK) 
				{
					(selectedItem as ItemImage).FileName = fofd.OpenDialog.FileName;
					(selectedItem as ItemImage).Image = Image.FromFile(fofd.OpenDialog.FileName);
					selectedItem.Invalidate();
					updatePreviews();
					bNeedSave = true;
				}
			}
		}

		/// <summary>
		/// Index 0 keeps the pen's default solid style, and indexes 1 to 4 draw the dash, dash-dot,
		/// dash-dot-dot and dot samples. The order must match the values ItemLine takes in
		/// strokeShape.
		/// </summary>
		private void comboBoxLineShape_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			Graphics g = e.Graphics;
			Rectangle r = e.Bounds;
			if (e.Index < 0)return;

			Color cBk = Color.FromArgb(191, 219, 255);
			Pen pen= new Pen(cBk, 2);
			e.Graphics.DrawRectangle(
                new Pen(new SolidBrush(cBk), 4),
                r);

			switch(e.Index)
			{
				case 1:
					pen.DashStyle = DashStyle.Dash;
					break;
				case 2:
					pen.DashStyle = DashStyle.DashDot;
					break;
				case 3:
					pen.DashStyle = DashStyle.DashDotDot;
					break;
				case 4:
					pen.DashStyle = DashStyle.Dot;
					break;
			}

			e.Graphics.DrawLine(pen, new Point(r.Left, r.Y + r.Height / 2),new Point(r.Right, r.Y + r.Height / 2));
	
		}

		/// <summary>
		/// Same drawing as the ellipse width combo: index i draws a pen i+1 pixels wide.
		/// </summary>
		private void comboBoxLineWidth_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			Graphics g = e.Graphics;
			Rectangle r = e.Bounds;
			if (e.Index < 0)return;

			Color cBk = Color.FromArgb(191, 219, 255);
			Pen pen= new Pen(cBk, 2);
			e.Graphics.DrawRectangle(
                new Pen(new SolidBrush(cBk), 2),
                r);

			switch(e.Index)
			{
				case 0:
					pen.Width = 1;
					break;
				case 1:
					pen.Width = 2;
					break;
				case 2:
					pen.Width = 3;
					break;
				case 3:
					pen.Width = 4;
					break;
				case 4:
					pen.Width = 5;
					break;
				case 5:
					pen.Width = 6;
					break;
				case 6:
					pen.Width = 7;
					break;
				case 7:
					pen.Width = 8;
					break;
			}

			e.Graphics.DrawLine(pen, new Point(r.Left, r.Y + r.Height / 2),new Point(r.Right, r.Y + r.Height / 2));
	
		}

		private void comboBoxLineShape_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ItemLine line = selectedItem as ItemLine;
			
			// The selected index is stored directly as the line's stroke shape, matching the
			// sample order drawn by comboBoxLineShape_DrawItem.
			line.strokeShape=comboBoxLineShape.SelectedIndex;
			
			line.Invalidate();

			bNeedSave = true;
		}

		private void comboBoxLineWidth_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ItemLine line = selectedItem as ItemLine;

			// Index 0 gives a 0.1 hairline, and any other index is used as the width in whole
			// units; numericStrokeWidth3 is then set to match.
			if(comboBoxLineWidth.SelectedIndex==0)
			{
				line.StrokeWidth = 0.1f;
			}
			else
			{
				line.StrokeWidth=comboBoxLineWidth.SelectedIndex;
				
			}

			numericStrokeWidth3.Value = Convert.ToDecimal(line.StrokeWidth);

			line.Invalidate();

			bNeedSave = true;
		}

		/// <summary>
		/// Paints a cap sample at the left end of the line: 0 has no cap, 1 an open arrow, 2 a
		/// filled arrow and 3 a small dot. The line is inset by 5 pixels on each side to leave room
		/// for the cap.
		/// </summary>
		private void comboBoxStartCap_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			Graphics g = e.Graphics;
			Rectangle r = e.Bounds;
			if (e.Index < 0)return;
			
			Color cBk = Color.FromArgb(191, 219, 255);
			Pen pen= new Pen(cBk, 1);

			switch(e.Index)
			{
				case 1:
					// The arrow is 4 wide and 4 high; the false argument leaves it unfilled.
					AdjustableArrowCap lineCap1 = new AdjustableArrowCap(4,4,false);
					pen.StartCap = LineCap.Custom;
					pen.CustomStartCap = lineCap1;
					break;
				case 2:
					pen.CustomStartCap = new AdjustableArrowCap(4,4,true);
					break;
				case 3:
					// A dot, as ItemLine draws the round anchor (libgdiplus draws no LineCap.RoundAnchor)
					g.FillEllipse(pen.Brush, r.Left+3, r.Y + r.Height / 2 - 2, 4, 4);
					break;
			}

			e.Graphics.DrawLine(pen, new Point(r.Left+5, r.Y + r.Height / 2),new Point(r.Right-5, r.Y + r.Height / 2));
		}

		/// <summary>
		/// Mirror of comboBoxStartCap_DrawItem, with the cap at the right end and the dot placed 7
		/// pixels in from the right edge.
		/// </summary>
		private void comboBoxEndCap_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			Graphics g = e.Graphics;
			Rectangle r = e.Bounds;
			if (e.Index < 0)return;

			Color cBk = Color.FromArgb(191, 219, 255);
			Pen pen= new Pen(cBk, 1);

			switch(e.Index)
			{
				case 1:
					AdjustableArrowCap lineCap1 = new AdjustableArrowCap(4,4,false);
					pen.EndCap = LineCap.Custom;
					pen.CustomEndCap = lineCap1;
					break;
				case 2:
					pen.CustomEndCap = new AdjustableArrowCap(4,4,true);
					break;
				case 3:
					// A dot, as ItemLine draws the round anchor (libgdiplus draws no LineCap.RoundAnchor)
					g.FillEllipse(pen.Brush, r.Right-7, r.Y + r.Height / 2 - 2, 4, 4);
					break;
			}

			e.Graphics.DrawLine(pen, new Point(r.Left+5, r.Y + r.Height / 2),new Point(r.Right-5, r.Y + r.Height / 2));
	
		}

		private void comboBoxStartCap_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ItemLine line = selectedItem as ItemLine;

			// The cap index is stored as is, so it must follow the order painted by
			// comboBoxStartCap_DrawItem.
			line.startCap = comboBoxStartCap.SelectedIndex;
			
			line.Invalidate();
			bNeedSave = true;
		}

		private void comboBoxEndCap_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ItemLine line = selectedItem as ItemLine;
			
			line.endCap = comboBoxEndCap.SelectedIndex;
			
			line.Invalidate();

			bNeedSave = true;
		}

		/// <summary>
		/// Every serial property handler follows the same steps. It writes the value, calls
		/// updateSerial with the current data row (dbSelect) so the text is rebuilt, and then calls
		/// updateSelectedTracker to refit the tracker to the new size.
		/// </summary>
		private void numericSerialLength_ValueChanged(object sender, System.EventArgs e)
		{
			if(selectedItem  is ItemSerial)
			{
				ItemSerial li = selectedItem as ItemSerial;
		
				int iLen=Convert.ToInt32((sender as NumericUpDown).Value);
		
				li.Length = iLen;
				li.updateSerial(this.dbSelect);
				updateSelectedTracker();
				bNeedSave = true;
			}
		}

		private void numericLineSpace_ValueChanged(object sender, System.EventArgs e)
		{
			if(selectedItem  is ItemText)
			{
				ItemText txt = selectedItem as ItemText;

				int iLineSpace=Convert.ToInt32((sender as NumericUpDown).Value);

				// After the line spacing changes, the tracker is refreshed, which lets it follow
				// the text's new height.
				txt.LineSpace = iLineSpace;

				updateSelectedTracker();

				bNeedSave = true;
			}
		}
		private void textBoxSerialStart_TextChanged(object sender, System.EventArgs e)
		{
			if(selectedItem  is ItemSerial)
			{
				ItemSerial li = selectedItem as ItemSerial;

				int val = 0;

				// Text that is empty, not numeric or out of Int32 range makes Convert throw, and
				// the start number then falls back to 0.
				try
				{
					val=Convert.ToInt32((sender as TextBox).Text);
				}
				catch(Exception)
				{
					val = 0;
				}
		  
				li.StartNumber = val;
				li.updateSerial(this.dbSelect);
				updateSelectedTracker();

				bNeedSave = true;
			}
		}

		private void numericSerialInc_ValueChanged(object sender, System.EventArgs e)
		{
			if(selectedItem  is ItemSerial)
			{
				ItemSerial li = selectedItem as ItemSerial;

				int iInc=Convert.ToInt32((sender as NumericUpDown).Value);

				li.Increases = iInc;
				li.updateSerial(this.dbSelect);
				updateSelectedTracker();

				bNeedSave = true;
			}
		}

		private void textBoxSerialFront_TextChanged(object sender, System.EventArgs e)
		{
			if(selectedItem  is ItemSerial)
			{
				ItemSerial li = selectedItem as ItemSerial;

				li.TextFront = (sender as TextBox).Text;
				li.updateSerial(this.dbSelect);
				updateSelectedTracker();

				bNeedSave = true;
			}
		}

		private void textBoxSerialBack_TextChanged(object sender, System.EventArgs e)
		{
			if(selectedItem  is ItemSerial)
			{
				ItemSerial li = selectedItem as ItemSerial;

				li.TextBackw = (sender as TextBox).Text;
				li.updateSerial(this.dbSelect);
				updateSelectedTracker();

				bNeedSave = true;
			}
		}

		private void radioButtonFill_CheckedChanged(object sender, System.EventArgs e)
		{
			if(selectedItem  is ItemSerial)
			{
				ItemSerial li = selectedItem as ItemSerial;

				// CheckedChanged fires on both the radio button being cleared and the one being
				// set. FillMode is written only for the checked one, but updateSerial and the
				// tracker refresh run on both events.
				if((sender as RadioButton).Checked)
				{
					if(sender.Equals(radioButtonFill0))
					{
						li.FillMode = 0;
					}
					if(sender.Equals(radioButtonFill1))
					{
						li.FillMode = 1;
					}
					if(sender.Equals(radioButtonFill2))
					{
						li.FillMode = 2;
					}
				}
				li.updateSerial(this.dbSelect);
				updateSelectedTracker();

				bNeedSave = true;
			}
		}

		/// <summary>
		/// Switches input between the data-field combo and the fixed-text box. When fixed text is
		/// chosen with an empty box, a default value is placed in it.
		/// </summary>
		private void radioButtonPostBarcode1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButtonPostBarcode1.Checked)
			{
				comboBoxPostBarcodeField.Enabled = true;
				textBoxPostBarcodeText.Enabled = false;
			}
			else if(radioButtonPostBarcode2.Checked)
			{
				comboBoxPostBarcodeField.Enabled = false;
				textBoxPostBarcodeText.Enabled = true;
				if(textBoxPostBarcodeText.Text=="")
				{
					textBoxPostBarcodeText.Text = "000000";
				}
			}

			bNeedSave = true;
		}

		private void comboBoxPostBarcodeField_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(selectedItem  is ItemPostBarcode)
			{
				ItemPostBarcode pt = selectedItem as ItemPostBarcode;
				
				// The field combo skips the first list column, so the combo index is raised by 1
				// to get the column. The text stores that number in braces, followed by the
				// current row's value; for example, the first entry gives "{1}" plus the text of
				// subitem 1.
				int idx = comboBoxPostBarcodeField.SelectedIndex+1;	
				 pt.strPostText = "{"+idx+"}"+dbListView.Items[dbSelect].SubItems[idx].Text;
						
				updateFields();
			}
			bNeedSave = true;
		}

		private void comboBoxGradDirect_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ItemGrad grad = selectedItem as ItemGrad;

			// Indexes 0 to 3 map to right-top diagonal, left-top diagonal, horizontal and
			// vertical. Any other index leaves the direction unchanged.
			switch(comboBoxGradDirect.SelectedIndex)
			{
				case 0:
					grad.GradDirect = LineDirections.RightTopDiagonal;
					break;
				case 1:
					grad.GradDirect = LineDirections.LeftTopDiagonal;
					break;
				case 2:
					grad.GradDirect = LineDirections.Horizon;
					break;
				case 3:
					grad.GradDirect = LineDirections.Vertical;
					break;
			}

			grad.Invalidate();

			bNeedSave = true;
		}

		/// <summary>
		/// Unlike buttonChangeImg_Click, this resizes the item to the picture's pixel size, then
		/// calls rearrangeItem before the previews are refreshed.
		/// </summary>
		private void buttonImageChange_Click(object sender, System.EventArgs e)
		{
			if(!(selectedItem  is ItemImage))return;
			using(FormOpenFileDialog fofd = new FormOpenFileDialog())
			{
				fofd.StartLocation = AddonWindowLocation.Right;
				fofd.OpenDialog.AddExtension = true;
				fofd.OpenDialog.Filter = getLang("imageFile", " (*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.gif;*.png");
				if(fofd.ShowDialog(this) == DialogResult.OK) 
				{
					string strFile = fofd.OpenDialog.FileName;
					ItemImage li = selectedItem as ItemImage;
					li.FileName = strFile;
					li.Image = Image.FromFile(li.FileName);
					li.Width = li.Image.Width;
					li.Height = li.Image.Height;
					
					rearrangeItem(li);

					
					updatePreviews();
					bNeedSave = true;
				}
			}
			
		}

		/// <summary>
		/// Mode 1 is fixed text. Mode 2 fills the field combo with the column titles after the
		/// first. Mode 3 fills the serial combo. Modes 2 and 3 need a dbManager; without one, the
		/// choice falls back to mode 1.
		/// </summary>
		private void radioButtonBarcode_CheckedChanged(object sender, System.EventArgs e)
		{
			if(selectedItem==null)return;
			RadioButton rb = sender as RadioButton;

			if(rb.Equals(radioButtonBarcode1))
			{
				textBoxBarcodeText.Enabled = true;
				comboBoxBarcodeField.Enabled = false;
				comboBoxBarcodeSerial.Enabled = false;
			}
			else if(rb.Equals(radioButtonBarcode2))
			{
				if(pageObject.dbManager!=null)
				{
					textBoxBarcodeText.Enabled = false;
					comboBoxBarcodeField.Enabled = true;
					comboBoxBarcodeSerial.Enabled = false;
				
					comboBoxBarcodeField.Items.Clear();
					foreach(ColumnHeader ch in pageObject.dbManager.Columns)
					{
						// Column 0 is left out, which is why the field handler adds 1 to the combo
						// index.
						if(pageObject.dbManager.Columns.IndexOf(ch)>0)
							comboBoxBarcodeField.Items.Add(ch.Text);
					}
				}
				else
				{
					radioButtonBarcode1.Checked = true;
				}
			}
			else if(rb.Equals(radioButtonBarcode3))
			{
				
				if(pageObject.dbManager!=null)
				{
					textBoxBarcodeText.Enabled = false;
					comboBoxBarcodeField.Enabled = false;
					comboBoxBarcodeSerial.Enabled = true;
				
					comboBoxBarcodeSerial.Items.Clear();
					int i = 0;
					foreach(Control c in currLabel.Controls)
					{
						if(c is ItemSerial)
						{
							// Each serial item on the label is renamed serial0, serial1 and so on,
							// in control order. comboBoxBarcodeSerial_SelectedIndexChanged finds
							// the item by this name, so the combo index and the names stay in
							// step.
							c.Name = "serial"+i;
							i++;
							comboBoxBarcodeSerial.Items.Add(((c as ItemSerial).Text));
						}
					}
				}
				else
				{
					radioButtonBarcode1.Checked = true;
				}
			}

			bNeedSave = true;
		}

		private void comboBoxBarcodeField_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(!(selectedItem  is ItemBarcode))return;
			ItemBarcode ib = selectedItem as ItemBarcode;
		
			int idx = comboBoxBarcodeField.SelectedIndex+1;	
			// The code keeps the column number in braces before the current row's value, for
			// example "{2}" plus subitem 2. The barcode is then regenerated from the new code.
			ib.code = "{"+idx+"}"+dbListView.Items[dbSelect].SubItems[idx].Text;
			ib.GenerateBarcode();
			updateFields();
			bNeedSave = true;
		}

		private void comboBoxBarcodeSerial_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(!(selectedItem  is ItemBarcode))return;
			ItemBarcode li = selectedItem as ItemBarcode;

			int idx = comboBoxBarcodeSerial.SelectedIndex;
			// The serial number goes in square brackets before the serial's text. The lookup
			// relies on the names set when the serial mode was chosen in
			// radioButtonBarcode_CheckedChanged.
			li.code = "["+idx+"]" +((currLabel.Controls["serial"+idx]) as ItemSerial).Text;
			
			li.GenerateBarcode();
			updateFields();

			bNeedSave = true;
		}

		private void buttonAlignLeft_Click(object sender, System.EventArgs e)
		{
			// Alignment needs more than one selected tracker; with one or none, the click does
			// nothing.
			if(trManager.Trackers.Count>1)
				trManager.AlignLeft();

		}

		private void buttonAlignCenter_Click(object sender, System.EventArgs e)
		{
			if(trManager.Trackers.Count>1)
				trManager.AlignHMiddle();
		}

		private void buttonAlignRight_Click(object sender, System.EventArgs e)
		{
			if(trManager.Trackers.Count>1)
				trManager.AlignRight();
		}

		private void buttonAlignTop_Click(object sender, System.EventArgs e)
		{
			if(trManager.Trackers.Count>1)
				trManager.AlignTop();
		}

		private void buttonAlignMiddle_Click(object sender, System.EventArgs e)
		{
			if(trManager.Trackers.Count>1)
				trManager.AlignVMiddle();
		}

		private void buttonAlignBottom_Click(object sender, System.EventArgs e)
		{
			if(trManager.Trackers.Count>1)
				trManager.AlignBottom();
		}
		/// <summary>
		/// Centres each selected tracker on the label, so several selections end up stacked on the
		/// same spot. For example, a 100-wide tracker on a 400-wide label gets Left 150.
		/// </summary>
		private void buttonArrangeCenter_Click(object sender, System.EventArgs e)
		{
			if(trManager!=null)
			{
				for(int i=0; i<trManager.Trackers.Count;i++)
				{
					MoBuilderTrackerControlLibrary.Tracker tr =  trManager.Trackers[i];
					tr.Left = (currLabel.Width-tr.Width)/2;
					tr.Top = (currLabel.Height-tr.Height)/2;
				}
			}
		}

		private void buttonLocking_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("개발 중 입니다.");
		}

		/// <summary>
		/// A lower ZIndex puts an item further forward. Every other item moves back one step and
		/// the selected item takes 0. For example, items at 0, 1 (selected) and 2 become 1, 0 and
		/// 3.
		/// </summary>
		private void buttonBringFront_Click(object sender, System.EventArgs e)
		{
			if(trManager.Trackers.Count!=1)return;
			Control selected =  trManager.Trackers[0].SelectedControl;
			ItemBase ib = selected as ItemBase;

			foreach(Control c in currLabel.Controls)
			{
				// Trackers are skipped because they are not items. The selected item is reached
				// through its tracker, so it is not raised here either.
				if(!(c is MoBuilderTrackerControlLibrary.Tracker))
				{
					(c as ItemBase).ZIndex += 1;
				}
			}
			ib.ZIndex = 0;
			
		}

		private void buttonBringForward_Click(object sender, System.EventArgs e)
		{
			if(trManager.Trackers.Count!=1)return;
			Control selected =  trManager.Trackers[0].SelectedControl;

			ItemBase ib = selected as ItemBase;

			// Builds the list of items from the label's controls. The tracker entry is replaced by
			// the selected item, so that item takes part in the sort in the tracker's place.
			ArrayList items = new ArrayList();
			for(int i=0;i<currLabel.Controls.Count;i++)
			{
				if(!(currLabel.Controls[i] is MoBuilderTrackerControlLibrary.Tracker))
					items.Add(currLabel.Controls[i]);
				else
					items.Add(ib);
			}

			items.Sort(new ItemBase());
			
			// Unless the item is already first in the sorted list, it swaps ZIndex with the item
			// just before it. This moves it one step toward the front.
			if(items.IndexOf(ib)!=0)
			{
				ItemBase ib2 = items[items.IndexOf(ib)-1] as ItemBase;
				int ztmp = ib2.ZIndex;
				ib2.ZIndex = ib.ZIndex;
				ib.ZIndex = ztmp;

			}
			
		}

		private void buttonBringBack_Click(object sender, System.EventArgs e)
		{
			if(trManager.Trackers.Count!=1)return;
			Control selected =  trManager.Trackers[0].SelectedControl;
			ItemBase ib = selected as ItemBase;
			// Finds the largest ZIndex among the other items and gives the selected item one more,
			// which moves it behind all of them. If no item has a ZIndex of 0 or more, nothing
			// changes.
			int maxZ = -9999;
			foreach(Control c in currLabel.Controls)
			{
				if(!(c is MoBuilderTrackerControlLibrary.Tracker))
				{
					if(maxZ<(c as ItemBase).ZIndex)maxZ = (c as ItemBase).ZIndex;
				}
			}

			if(maxZ>=0)
			{
				ib.ZIndex = maxZ+1;
			}

		}

		private void buttonBringBackward_Click(object sender, System.EventArgs e)
		{
			if(trManager.Trackers.Count!=1)return;
			Control selected =  trManager.Trackers[0].SelectedControl;
			ItemBase ib = selected as ItemBase;

			ArrayList items = new ArrayList();
			for(int i=0;i<currLabel.Controls.Count;i++)
			{
				if(!(currLabel.Controls[i] is MoBuilderTrackerControlLibrary.Tracker))
					items.Add(currLabel.Controls[i]);
				else
					items.Add(ib);
			}

			items.Sort(new ItemBase());
			
			// Unless the item is already last in the sorted list, it swaps ZIndex with the item
			// right after it. This moves it one step toward the back.
			if(items.IndexOf(ib)!=items.Count-1)
			{
				ItemBase ib2 = items[items.IndexOf(ib)+1] as ItemBase;
				int ztmp = ib2.ZIndex;
				ib2.ZIndex = ib.ZIndex;
				ib.ZIndex = ztmp;

			}

		}


		/// <summary>
		/// Repaints the label and previews, then places the location display 5 pixels inside the
		/// selected item's tracker.
		/// </summary>
		private void updatePanels()
		{
			currLabel.Invalidate();
			updatePreviews();
			if(selectedItem!=null)
				displayLocation(new Point(selectedItem.Parent.Left+5, selectedItem.Parent.Top+5), selectedItem.Size);
		}
		
		//preview갱신: 객체가 변경되었을 때 paint이벤트를 우발적 발생을 시킨다.
		private void updatePreviews()
		{
			// Each tab page in tabPreview is expected to hold its PreviewPanel as its first child
			// control.
			for(int i=0;i<tabPreview.Controls.Count;i++)
			{
				PreviewPanel pp = tabPreview.Controls[i].Controls[0] as PreviewPanel;
				pp.DrawPreview(null, false);
				pp.Invalidate();
			}

			if(selectedItem!=null&&selectedItem.Parent!=null)
				displayLocation(new Point(selectedItem.Parent.Left+5, selectedItem.Parent.Top+5), selectedItem.Size);


			if(currLabel==null)return;
			
			// A change made by undo sets isUndoProc, so that it is not saved as a new undo state.
			// The flag is cleared here, so only one refresh is skipped.
			if(isUndoProc==true)
			{
				isUndoProc = false;
				return;
			}

			LabelPanel lp = new LabelPanel();
						
			copyLabel(currLabel, lp);

			undoList.Push(lp);
			// Only the newest MaxUndoNum states are kept (the Stack capacity is no limit).
			if(undoList.Count>setting.MaxUndoNum)
			{
				// ToArray returns the newest state first. Pushing indexes MaxUndoNum-1 down to 0
				// rebuilds the stack with the newest on top and drops the oldest. For example,
				// with a limit of 3 and states [s4, s3, s2, s1], it pushes s2, s3, s4, and s1 is
				// lost.
				object[] states = undoList.ToArray();
				undoList = new Stack(setting.MaxUndoNum);
				for(int i=setting.MaxUndoNum-1;i>=0;i--)
					undoList.Push(states[i]);
			}
			


		}
		
	}
	
}
