/*
 * Utility methods for the label editor's main form: copying and pasting design items between label
 * panels, adding a new item to the label being edited, and switching the edited label. They also
 * manage the selection trackers and the items' stacking order, keep the property panel, rulers and
 * database-driven item text current, and fill menus. Most methods work on the shared currLabel,
 * trManager, selectedItem and inputText fields, so their order matters. removeTrackers commits any
 * open text edit and restacks children by ZIndex before the selection is cleared. selectLabel
 * replaces currLabel and creates a new TrackerManager for it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Windows.Forms;
using MoBuilderTrackerControlLibrary;
using BCGSoft.Controls.Shared;
using BCGSoft.ControlBars;

namespace LabelEditor
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region utility

		/// <summary>
		/// Fills newLabel with clones of oldLabel's items at the same positions and wires the
		/// form's mouse handlers to the panel and to each clone. The first matching type branch
		/// wins, and children matching none of them are not copied.
		/// </summary>
		private void copyLabel(LabelPanel oldLabel, LabelPanel newLabel)
		{
			newLabel.Location = oldLabel.Location;
			newLabel.Size = oldLabel.Size;

			// Assigns labelPageInfo, so if it is a reference type both labels hold the same
			// object.
			newLabel.labelPageInfo = oldLabel.labelPageInfo;

			newLabel.MouseDown += new MouseEventHandler(this.Label_MouseDown);
			newLabel.MouseMove += new MouseEventHandler(this.Label_MouseMove);
			newLabel.MouseUp += new MouseEventHandler(this.Label_MouseUp);

			ItemClass.ItemBase b;

			foreach (Control c in oldLabel.Controls)
			{
				int x = 0, y = 0;

				// A selected item sits inside a Tracker whose corner is taken to be 5 pixels above
				// and left of the item. For example, a tracker at (45,95) puts the clone at
				// (50,100).
				if (c is Tracker)
				{
					b = (c as Tracker).SelectedControl as ItemClass.ItemBase;
					x = c.Left + 5;
					y = c.Top + 5;
				}
				else
				{
					b = c as ItemClass.ItemBase;
					x = c.Left;
					y = c.Top;
				}

				if (b is ItemClass.ItemField)
				{
					ItemClass.ItemField item = ((ItemClass.ItemField)b).Clone() as ItemClass.ItemField;
					item.Location = new Point(x, y);

					//	derive event
					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);

					newLabel.Controls.Add(item);
				}
				else if (b is ItemClass.ItemSerial)
				{
					ItemClass.ItemSerial item = ((ItemClass.ItemSerial)b).Clone() as ItemClass.ItemSerial;
					item.Location = new Point(x, y);

					// Without a database, the serial's text is a 1-based number from currLabel's
					// position in labelContainer, so the third label gives "3".
					if (pageObject.dbManager == null)
					{
						item.Text = (pageObject.labelContainer.IndexOf(currLabel)+1).ToString();
					}

					//	derive event
					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);

					newLabel.Controls.Add(item);
				}
				else if (b is ItemClass.ItemText)
				{
					ItemClass.ItemText item = ((ItemClass.ItemText)b).Clone() as ItemClass.ItemText;
					item.Location = new Point(x, y);

					//	derive event
					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);
					// Of the item types copied here, only text items get the double-click handler.
					item.DoubleClick += new EventHandler(this.Item_DoubleClick);

					newLabel.Controls.Add(item);
				}
				else if (b is ItemClass.ItemBarcode)
				{
					ItemClass.ItemBarcode item = ((ItemClass.ItemBarcode)b).Clone() as ItemClass.ItemBarcode;
					item.Location = new Point(x, y);

					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);

					newLabel.Controls.Add(item);
				}
				else if (b is ItemClass.ItemPostBarcode)
				{
					ItemClass.ItemPostBarcode item = ((ItemClass.ItemPostBarcode)b).Clone() as ItemClass.ItemPostBarcode;
					item.Location = new Point(x, y);

					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);

					newLabel.Controls.Add(item);
				}
				else if (b is ItemClass.ItemEllipse)
				{
					ItemClass.ItemEllipse item = ((ItemClass.ItemEllipse)b).Clone() as ItemClass.ItemEllipse;
					item.Location = new Point(x, y);

					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);

					newLabel.Controls.Add(item);
				}
				else if (b is ItemClass.ItemGrad)
				{
					ItemClass.ItemGrad item = ((ItemClass.ItemGrad)b).Clone() as ItemClass.ItemGrad;
					item.Location = new Point(x, y);

					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);

					newLabel.Controls.Add(item);
				}
				else if (b is ItemClass.ItemImage)
				{
					ItemClass.ItemImage item = ((ItemClass.ItemImage)b).Clone() as ItemClass.ItemImage;
					item.Location = new Point(x, y);

					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);

					newLabel.Controls.Add(item);
				}
				else if (b is ItemClass.ItemLine)
				{
					ItemClass.ItemLine item = ((ItemClass.ItemLine)b).Clone() as ItemClass.ItemLine;
					item.Location = new Point(x, y);

					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);

					newLabel.Controls.Add(item);
				}
				else if (b is ItemClass.ItemRect)
				{
					ItemClass.ItemRect item = ((ItemClass.ItemRect)b).Clone() as ItemClass.ItemRect;
					item.Location = new Point(x, y);

					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);

					newLabel.Controls.Add(item);
				}
				else if (b is ItemClass.ItemTable)
				{
					ItemClass.ItemTable item = ((ItemClass.ItemTable)b).Clone() as ItemClass.ItemTable;
					item.Location = new Point(x, y);

					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);

					newLabel.Controls.Add(item);
				}
			}
		}

		/// <summary>
		/// Adds a freshly created item to currLabel as the topmost, selected item and shows its
		/// properties.
		/// </summary>
		private void registNewItem(ItemClass.ItemBase newItem)
		{
			// arrange item's position
			rearrangeItem(newItem);

			// derive event
			newItem.MouseDown += new MouseEventHandler(this.Item_MouseDown);

			selectedItem = newItem;

			// new focus
			currLabel.Focus();

			// removeTrackers clears selectedItem on most paths and restacks the existing children,
			// so it runs before the new item is added.
			removeTrackers();

			// Must run before Controls.Add, because bringTopZindex increments every child already
			// on the label and would otherwise push the new item from 0 to 1.
			bringTopZindex(newItem);

			// add new item
			currLabel.Controls.Add(newItem);
			addTracker(newItem);

			// display new item's menu
			Item_MouseDown(newItem, null);
			updateSelectedTracker();
		}

		/// <summary>
		/// Shows label n in mainPanel as currLabel. An empty container leaves everything untouched.
		/// An index outside the container, after mapping, leaves no label shown and currLabel null.
		/// </summary>
		public void selectLabel(int n)
		{
			if (pageObject.labelContainer.Count <= 0)
				return;

			// Runs while currLabel is still the old label, so its text edit is committed and its
			// children are restacked.
			removeTrackers();
			// In landscape, the incoming index runs across columns and is turned into the
			// container's order within the printed page. With Column 3 and Row 2 on page 0, n=4
			// gives y=1, x=1 and then 1*2+2-1-1 = 2, while n=0 gives 1.
			if (pageObject.labelPageInfo.landScape)
			{
				n -= this.previewPanel.PrintedPageIndex * pageObject.GetLabelsPerPage();
				int x = 0, y = 0;
				y = n % pageObject.labelPageInfo.Column;
				x = n / pageObject.labelPageInfo.Column;
				n = y*pageObject.labelPageInfo.Row;
				n += pageObject.labelPageInfo.Row - x - 1;
				n+=this.previewPanel.PrintedPageIndex * pageObject.GetLabelsPerPage();
			}

			mainPanel.Controls.Clear();

			currLabel = null;
			if (n < 0 || n >= pageObject.labelContainer.Count)
				return;

			currLabel = pageObject.labelContainer[n] as LabelPanel;

			mainPanel.Controls.Add(currLabel);
			relocateMainPanel();

			this.previewPanel.SelectedLabel = n;
			// The tracker manager is bound to one label, so each selected label gets a new one.
			trManager = new TrackerManager(currLabel);
			// The undo states are of the label they were taken from; undo puts a state back on the current label.
			undoList.Clear();
		}

		/// <summary>
		/// Builds a closed rounded-rectangle outline clockwise from the top-left corner using
		/// quarter arcs of diameter 2*cornerRadius. GraphicsPath joins each segment's end to the
		/// next segment's start within the figure. The caller owns the returned path, which is
		/// IDisposable.
		/// </summary>
		internal static GraphicsPath CreateRoundedRectanglePath(Rectangle rect, int cornerRadius)
		{
			GraphicsPath roundedRect = new GraphicsPath();

			roundedRect.AddArc(rect.X, rect.Y, cornerRadius * 2, cornerRadius * 2, 180, 90);
			roundedRect.AddLine(rect.X + cornerRadius, rect.Y, rect.Right - cornerRadius * 2, rect.Y);
			roundedRect.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y, cornerRadius * 2, cornerRadius * 2, 270, 90);
			roundedRect.AddLine(rect.Right, rect.Y + cornerRadius * 2, rect.Right, rect.Y + rect.Height - cornerRadius * 2);
			roundedRect.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y + rect.Height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 0, 90);
			roundedRect.AddLine(rect.Right - cornerRadius * 2, rect.Bottom, rect.X + cornerRadius * 2, rect.Bottom);
			roundedRect.AddArc(rect.X, rect.Bottom - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 90, 90);
			roundedRect.AddLine(rect.X, rect.Bottom - cornerRadius * 2, rect.X, rect.Y + cornerRadius * 2);
			roundedRect.CloseFigure();

			return roundedRect;
		}

		/// <summary>
		/// Collapses the property area to a 50-pixel empty panel. A visible panelEmpty is taken to
		/// mean this was already done.
		/// </summary>
		public void hideAllProperty()
		{
			if (this.panelEmpty.Visible)
				return;

			foreach (Control c in this.panelInfoSub.Controls)
				c.Visible = false;
			this.panelInfoSub.Height = 50;
			this.panelEmpty.Visible = true;
		}

		/// <summary>
		/// Commits the in-place edit box text to the selected text item and removes the box from
		/// currLabel. If selectedItem is not an ItemText, the box is left in place.
		/// </summary>
		private void releaseTextBox()
		{
			if (currLabel == null)
				return;

			foreach (object o in currLabel.Controls)
			{
				if (o is TextBox)
				{
					ItemClass.ItemText it = selectedItem as ItemClass.ItemText;
					if (it != null)
					{
						it.Text = inputText.Text;
						currLabel.Controls.Remove(inputText);
						inputText = null;
						updateSelectedTracker();
					}
					// Returning right after Controls.Remove keeps the foreach from continuing over
					// a collection it has just changed.
					return;
				}
			}
		}

		private void displayLocation(Point p, Size s)
		{
			textBoxLocX.Text = p.X.ToString();
			textBoxLocY.Text = p.Y.ToString();
			textBoxLocW.Text = s.Width.ToString();
			textBoxLocH.Text = s.Height.ToString();
		}

		/// <summary>
		/// Only false has an effect: it blanks the four position boxes with "-". Passing true
		/// leaves them unchanged.
		/// </summary>
		private void displayLocation(bool isShown)
		{
			if (isShown == false)
			{
				textBoxLocX.Text = "-";
				textBoxLocY.Text = "-";
				textBoxLocW.Text = "-";
				textBoxLocH.Text = "-";
			}
		}

		/// <summary>
		/// Fills the barcode type list with 24 entries and a sample text. SelectedIndex is a
		/// position in this list, so reordering entries changes which type an index means.
		/// </summary>
		private void barcodePanelSetting()
		{
			//	init barcode list
			this.comboBoxBarcodeType.Items.Clear();
			this.comboBoxBarcodeType.Items.Add("CODE 39");
			this.comboBoxBarcodeType.Items.Add("2/5 Industrial");
			this.comboBoxBarcodeType.Items.Add("2/5 Interleaved(ITF)");
			this.comboBoxBarcodeType.Items.Add("Codabar");
			this.comboBoxBarcodeType.Items.Add("CODE 93");
			this.comboBoxBarcodeType.Items.Add("UPC-A");
			this.comboBoxBarcodeType.Items.Add("UPC-A + 2");
			this.comboBoxBarcodeType.Items.Add("UPC-A + 5");
			this.comboBoxBarcodeType.Items.Add("UPC-E");
			this.comboBoxBarcodeType.Items.Add("UPC-E + 2");
			this.comboBoxBarcodeType.Items.Add("UPC-E + 5");
			this.comboBoxBarcodeType.Items.Add("EAN-13");
			this.comboBoxBarcodeType.Items.Add("EAN-13 + 2");
			this.comboBoxBarcodeType.Items.Add("EAN-13 + 5");
			this.comboBoxBarcodeType.Items.Add("EAN-8");
			this.comboBoxBarcodeType.Items.Add("EAN-8 + 2");
			this.comboBoxBarcodeType.Items.Add("EAN-8 + 5");
			this.comboBoxBarcodeType.Items.Add("EAN-128 A");
			this.comboBoxBarcodeType.Items.Add("EAN-128 B");
			this.comboBoxBarcodeType.Items.Add("EAN-128 C");
			this.comboBoxBarcodeType.Items.Add("POSTNET");
			this.comboBoxBarcodeType.Items.Add("CODE-128 A");
			this.comboBoxBarcodeType.Items.Add("CODE-128 B");
			this.comboBoxBarcodeType.Items.Add("CODE-128 C");
			this.comboBoxBarcodeType.SelectedIndex = 0;

			this.textBoxBarcodeText.Text = "ABC 123456789";
		}

		private void clearPreviewList()
		{
			this.tabPreview.Controls.Clear();
		}

		/// <summary>
		/// Opens the database list row and swaps the preview children for noPreviewPanel. It is
		/// added after the hiding loop so it stays visible.
		/// </summary>
		private void showDBList()
		{
			this.mainTablePanel.RowStyles[2].Height= 150;

			foreach (System.Windows.Forms.Control c in panelPreview.Controls)
			{
				c.Visible = false;
			}
			this.panelPreview.Controls.Add(this.noPreviewPanel);

			relocateMainPanel();
		}

		/// <summary>
		/// Reverses showDBList. noPreviewPanel is removed before the loop so the loop does not make
		/// it visible again.
		/// </summary>
		private void hideDBList()
		{
			this.mainTablePanel.RowStyles[2].Height= 0;

			this.panelPreview.Controls.Remove(this.noPreviewPanel);
			foreach (System.Windows.Forms.Control c in panelPreview.Controls)
			{
				c.Visible = true;
			}

			relocateMainPanel();
		}

		/// <summary>
		/// Centres currLabel in mainPanel, clamped at 0 when the label is larger than the panel. A
		/// 500-pixel label in a 400-pixel panel gives (400-500)/2 = -50, which is then set to 0.
		/// </summary>
		private void relocateMainPanel()
		{
			if (currLabel == null)
				return;

			currLabel.Left = (mainPanel.Width - currLabel.Width) / 2;
			currLabel.Top = (mainPanel.Height - currLabel.Height) / 2;

			if (currLabel.Left < 0)
				currLabel.Left = 0;
			if (currLabel.Top < 0)
				currLabel.Top = 0;

			// Rulers start at the negated offset, converted with CoordSystem.PixelToMilli and
			// divided by 10. A label flush with the edge gives 0.
			hRuler.StartValue = (-CoordSystem.PixelToMilli(currLabel.Left) / 10);
			vRuler.StartValue = (-CoordSystem.PixelToMilli(currLabel.Top) / 10);
		}

		/// <summary>
		/// db 선택후 field갱신
		/// </summary>
		private void updateFields()
		{
			foreach (Control c in currLabel.Controls)
			{
				if (c is ItemClass.ItemField)
				{
					ItemClass.ItemField f = c as ItemClass.ItemField;
					// SelectedField 0 leaves the field's text alone. Any other value is a subitem
					// index in the selected dbListView row.
					if (f.SelectedField != 0)
					{
						f.Text = dbListView.Items[dbSelect].SubItems[f.SelectedField].Text;
					}
				}
				else if (c is ItemClass.ItemSerial)
				{
					ItemClass.ItemSerial ss = c as ItemClass.ItemSerial;
					ss.updateSerial(dbSelect);
				}
				else if (c is ItemClass.ItemPostBarcode)
				{
					ItemClass.ItemPostBarcode pb = c as ItemClass.ItemPostBarcode;
					// A leading '{' marks text bound to a column as "{n}value". The number between
					// the braces picks the column, and the value after it is replaced with that
					// column's text. "{3}12345" reads column 3.
					if (pb.strPostText[0] == '{')
					{
						// DB
						int column = Convert.ToInt32(pb.strPostText.Substring(1, pb.strPostText.IndexOf('}') - 1));
						pb.strPostText = "{" + column.ToString() + "}" + dbListView.Items[dbSelect].SubItems[column].Text;
					}
				}
				else if (c is ItemClass.ItemBarcode)
				{
					ItemClass.ItemBarcode br = c as ItemClass.ItemBarcode;
					if (br.code[0] == '{')
					{
						// DB
						int column = Convert.ToInt32(br.code.Substring(1, br.code.IndexOf('}') - 1));
						br.code = "{" + column.ToString() + "}" + dbListView.Items[dbSelect].SubItems[column].Text;
						br.GenerateBarcode();

					}
					else if (br.code[0] == '[')
					{
						int serialIndex;	
						try
						{
							serialIndex = Convert.ToInt32(br.code.Substring(1, br.code.IndexOf(']') - 1));
							// The serial may come after the barcode in the controls, so it is numbered for this record first.
							((ItemClass.ItemSerial)(currLabel.Controls["serial"+serialIndex.ToString()])).updateSerial(dbSelect);
							br.code = "[" + serialIndex.ToString() + "]" + ((ItemClass.ItemSerial)(currLabel.Controls["serial"+serialIndex.ToString()])).Text;
						}
						catch (Exception)
						{
							br.code = "0";
						}
						// Redrawn in both branches so the image matches the new code.
						br.GenerateBarcode();
					}
				}
			}
			updatePanels();
		}

		/// <summary>
		/// Adds clones of the clipboard items to lp, wiring mouse-down and, for text, table and
		/// word-art items, double-click. Clones keep the location Clone gives them, and types
		/// outside these branches are skipped.
		/// </summary>
		private void pasteItems(LabelPanel lp)
		{
			foreach (object o in clipboardItem)
			{
				if (o is ItemClass.ItemField)
				{
					ItemClass.ItemField item = ((ItemClass.ItemField)o).Clone() as ItemClass.ItemField;
					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);
					lp.Controls.Add(item);
				}
				else if (o is ItemClass.ItemTable || o is ItemClass.ItemWordArt)
				{
					ItemClass.ItemBase b;
					ItemClass.ItemBase item;
					b = o as ItemClass.ItemBase;

					item = b.Clone() as ItemClass.ItemBase;
					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);
					item.DoubleClick += new EventHandler(this.Item_DoubleClick);
					lp.Controls.Add(item);
				}
				else if (o is ItemClass.ItemSerial)
				{
					ItemClass.ItemSerial item = ((ItemClass.ItemSerial)o).Clone() as ItemClass.ItemSerial;
					if (pageObject.dbManager == null)
					{
						// Without a database, a pasted serial shows lp's 1-based position in
						// labelContainer.
						item.Text = (pageObject.labelContainer.IndexOf(lp)+1).ToString();
					}
					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);
					lp.Controls.Add(item);
				}
				else if (o is ItemClass.ItemText)
				{
					ItemClass.ItemText item = ((ItemClass.ItemText)o).Clone() as ItemClass.ItemText;
					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);
					item.DoubleClick += new EventHandler(this.Item_DoubleClick);
					lp.Controls.Add(item);
				}
				else if (o is ItemClass.ItemBarcode)
				{
					ItemClass.ItemBarcode item = ((ItemClass.ItemBarcode)o).Clone() as ItemClass.ItemBarcode;
					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);
					lp.Controls.Add(item);
				}
				else if (o is ItemClass.ItemPostBarcode)
				{
					ItemClass.ItemPostBarcode item = ((ItemClass.ItemPostBarcode)o).Clone() as ItemClass.ItemPostBarcode;
					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);
					lp.Controls.Add(item);
				}
				else if (o is ItemClass.ItemEllipse)
				{
					ItemClass.ItemEllipse item = ((ItemClass.ItemEllipse)o).Clone() as ItemClass.ItemEllipse;
					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);
					lp.Controls.Add(item);
				}
				else if (o is ItemClass.ItemGrad)
				{
					ItemClass.ItemGrad item = ((ItemClass.ItemGrad)o).Clone() as ItemClass.ItemGrad;
					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);
					lp.Controls.Add(item);
				}
				else if (o is ItemClass.ItemImage)
				{
					ItemClass.ItemImage item = ((ItemClass.ItemImage)o).Clone() as ItemClass.ItemImage;
					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);
					lp.Controls.Add(item);
				}
				else if (o is ItemClass.ItemLine)
				{
					ItemClass.ItemLine item = ((ItemClass.ItemLine)o).Clone() as ItemClass.ItemLine;
					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);
					lp.Controls.Add(item);
				}
				else if (o is ItemClass.ItemRect)
				{
					ItemClass.ItemRect item = ((ItemClass.ItemRect)o).Clone() as ItemClass.ItemRect;
					item.MouseDown += new MouseEventHandler(this.Item_MouseDown);
					lp.Controls.Add(item);
				}
			}
		}

		/// <summary>
		/// Rebuilds the recent-files popup with one "open" button per path, all with ID 999 and the
		/// path as the command text. A null list gets a single localized "empty" entry with no
		/// command handler. A non-null but empty list leaves the popup empty.
		/// </summary>
		private void updateRecentFileList()
		{
			if (setting.RecentFiles != null)
			{
				// clear all popup item

				this.toolbarMenuButtonRecentOpen.PopupMenuButtons.Clear();
				foreach (string s in setting.RecentFiles)
				{
					ToolbarMenuButton t = new ToolbarMenuButton();
					t.ID = 999;
					t.CommandName = "open";
					t.Text = t.CommandText = s;
					t.ExecuteCommand +=new ExecuteCommandEventHandler(this.FileListOpen_ExecuteCommand);
					this.toolbarMenuButtonRecentOpen.PopupMenuButtons.Add(t);
				}
			}
			else
			{
				this.toolbarMenuButtonRecentOpen.PopupMenuButtons.Clear();
				ToolbarMenuButton t = new ToolbarMenuButton();
				t.ID = 999;
				t.CommandName = "open";

				t.Text = t.CommandText = getLang("empty");
				this.toolbarMenuButtonRecentOpen.PopupMenuButtons.Add(t);
			}
		}

		/// <summary>
		/// Repaints every tracker of the current selection and then refreshes the previews.
		/// </summary>
		private void updateSelectedTracker()
		{
			if (this.trManager == null)
				return;

			foreach (Tracker t in trManager.Trackers)
			{
				t.Invalidate();
			}
			updatePreviews();
		}

		/// <summary>
		/// Clears the selection. It unhooks and removes all trackers, commits an open text edit,
		/// restacks currLabel's children by ZIndex, hides the property panel and nulls
		/// selectedItem. It does nothing when there is no tracker manager or no trackers.
		/// </summary>
		public void removeTrackers()
		{
			if (this.trManager == null)
				return;

			//	check any trackers have
			if (trManager.Trackers.Count == 0)
				return;

			//	Removes the tracker
			foreach (Tracker t in trManager.Trackers)
			{
				// A new delegate with the same target and method compares equal, so -= removes the
				// handler added earlier.
				t.SelectedControl.MouseUp -= new MouseEventHandler(this.Tracker_MouseUp);
			}
			trManager.RemoveAll();

			if (currLabel == null)
				return;

			if (inputText != null)
			{
				// Runs before the restacking loop, which casts every child to ItemBase. When an
				// ItemText is selected, this takes the edit TextBox out of currLabel.Controls. It
				// also needs selectedItem, which is nulled only at the end.
				releaseTextBox();
			}

			// Children are copied out first because SetChildIndex changes the collection, which
			// cannot be done while enumerating it. They are sorted with an ItemBase instance as
			// the comparer.
			ArrayList arrTemp = new ArrayList();
			foreach (ItemClass.ItemBase b in currLabel.Controls)
			{
				arrTemp.Add(b);
			}
			arrTemp.Sort(new ItemClass.ItemBase());
			foreach (ItemClass.ItemBase b in arrTemp)
			{
				// In WinForms child index 0 is frontmost, so ZIndex 0 is the top item.
				currLabel.Controls.SetChildIndex(b, b.ZIndex);
			}
			hideAllProperty();
			this.selectedItem = null;
		}

		private void addTracker(ItemClass.ItemBase item)
		{
			if (this.trManager == null)
				return;

			trManager.Add(item);
		}

		/// <summary>
		/// Makes newItem frontmost by giving it ZIndex 0 and shifting every child already on
		/// currLabel back by one. Existing values 0 and 1 become 1 and 2. The new item must not yet
		/// be in Controls.
		/// </summary>
		private void bringTopZindex(ItemClass.ItemBase newItem)
		{
			newItem.ZIndex= 0;
			//	new Item is top of order
			for (int i = 0; i < currLabel.Controls.Count; i++)
			{
				ItemClass.ItemBase b =  currLabel.Controls[i] as ItemClass.ItemBase;
				b.ZIndex++;
			}
		}

		/// <summary>
		/// Puts the form into its no-project state: a localized status message, an empty file name,
		/// and disabled file, edit, database and drawing-tool commands plus the preview and info
		/// panels.
		/// </summary>
		private void disableMenus()
		{
			statusBarPanel.Text = getLang("noProject");
			statusBarPanelFile.Text = "";

			//	Top menu
			toolbarMenuButtonClose.Enabled = false;
			toolbarMenuButtonSave.Enabled = false;
			toolbarMenuButtonSaveAs.Enabled = false;
			toolbarMenuButtonPrint.Enabled = false;
			toolbarMenuButtonPrintPreview.Enabled = false;

			toolbarMenuButton2.Enabled = false;
			toolbarMenuButton4.Enabled = false;
			toolbarMenuButton5.Enabled = false;

			//	Main Toolbar
			toolbarButtonSave.Enabled = false;

			toolbarButtonPageSelect.Enabled = false;
			toolbarButtonSampleSelect.Enabled = false;
			toolbarButtonPrint.Enabled = false;
			toolbarButtonPreview.Enabled = false;

			toolbarButtonUndo.Enabled = false;
			toolbarButtonCut.Enabled = false;
			toolbarButtonCopy.Enabled = false;
			toolbarButtonPaste.Enabled = false;
			toolbarButtonDel.Enabled = false;

			toolbarButtonRotateLeft.Enabled = false;
			toolbarButtonRotateRight.Enabled = false;
			toolbarButtonFlipHor.Enabled = false;
			toolbarButtonFlipVer.Enabled = false;

			toolbarButtonDB.Enabled = false;
			toolbarButtonDBFirst.Enabled = false;
			toolbarButtonDBPrev.Enabled = false;
			toolbarButtonDBNext.Enabled = false;
			toolbarButtonDBLast.Enabled = false;
			toolbarButtonPostSearch.Enabled = false;

			//	Object Type toolbar
			btnToolSel.Enabled = false;
			btnToolText.Enabled = false;
			btnToolWordArt.Enabled = false;
			btnToolSerial.Enabled = false;
			btnToolField.Enabled = false;
			btnToolBarcode.Enabled = false;
			btnToolPost.Enabled = false;
			btnToolLineSelect.Enabled = false;
			btnToolRect.Enabled = false;
			btnToolRectRound.Enabled = false;
			btnToolEllipse.Enabled = false;
			btnToolTable.Enabled = false;
			btnToolGrad.Enabled = false;
			btnToolImage.Enabled = false;

			panelPreview.Enabled = false;
			panelInfo.Enabled = false;
		}
		#endregion
	}

}
