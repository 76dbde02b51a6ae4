/*
 * Handles mouse input on label items and on the label surface, plus the page menu actions, for the
 * label editor form. A press on an item goes through Item_MouseDown. It attaches a tracker through
 * trManager, records selectedItem and shows the property panel for the item's type. It loads the
 * item's values into that panel with the change handlers detached, so loading does not write back
 * into the item. A press on empty label space starts a rubber-band selection. Label_MouseDown
 * stores the start, Label_MouseMove draws reversible frames, and Label_MouseUp tracks every
 * intersecting non-tracker control, then calls Item_MouseDown with a null event for the first one.
 * Page actions index labelContainer in runs of GetLabelsPerPage per preview tab, so tabs, pageList
 * and labelContainer have to change together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Printing;

using Lyquidity.UtilityLibrary.Controls;

using MoBuilderTrackerControlLibrary;
using BCGSoft.Controls.Shared;
using BCGSoft.Shared;

//bar code
using Neodynamic.WinControls.BarcodeProfessional;

namespace LabelEditor
{
    public partial class MainForm : Form
    {
        #region Item Mouse Event Handler
        /// <summary>
        /// Selects the pressed item, or refreshes a selection that was built elsewhere, and fills
        /// the property panels. It is called with a null e by Label_MouseUp; the null e is how a
        /// programmatic call is told apart from a real click.
        /// </summary>
        private void Item_MouseDown(object sender, MouseEventArgs e)
        {
            // Set on every press, including presses that only select an item.
            bNeedSave = true;

            // A real click on the item that is already selected returns here, so the trackers and
            // panels stay as they are. A null e falls through, which lets Label_MouseUp rebuild
            // the panels for an item it has just set as selectedItem.
            if (sender.Equals(selectedItem))
            {
                if (e != null)
                {
                    return;
                }
            }

            // With several trackers, no single item owns the panels. The loop shows the text
            // panel, and it points selectedItem at each text item only while updateFontToolbar
            // reads it. selectedItem is then cleared. The sender is not added to the trackers in
            // this branch.
            if (this.trManager.Trackers.Count > 1)
            {
                // Multi Selection            
                for (int i = 0; i < this.trManager.Trackers.Count; i++)
                {
                    Control srcIt = this.trManager.Trackers[i].SelectedControl;

                    if (srcIt is ItemClass.ItemText)
                    {
                        this.panelPropText.Visible = true;
                        this.panelInfoSub.Height = this.panelPropText.Height;
                        this.selectedItem = srcIt;
                        updateFontToolbar();
                    }
                }
                selectedItem = null;
                return;
            }

            // Single Selection
            hideAllProperty();

            // Only Control held on its own keeps the current trackers, so Ctrl+click grows the
            // selection. Any other modifier state, including Ctrl+Shift, starts a fresh selection.
            if (ModifierKeys != Keys.Control)
            {
                removeTrackers();
            }

            // Release events from both the item and its new tracker go to Tracker_MouseUp. The new
            // tracker is the last entry in Trackers because Add has just appended it.
            this.trManager.Add(sender as Control);
            ((Control)sender).MouseUp += new MouseEventHandler(Tracker_MouseUp);
            this.trManager.Trackers[this.trManager.Trackers.Count - 1].MouseUp += new MouseEventHandler(Tracker_MouseUp);

            // For a single tracker, Label_MouseUp has already removed and re-added it by the time
            // this runs, unless Control is held.
            updateSelectedTracker();

            // Only a lone tracker is raised above the other label controls.
            if (trManager.Trackers.Count == 1)
            {
                trManager.Trackers[0].BringToFront();
            }

            this.selectedItem = sender as Control;

            // Only real clicks record the press point; a programmatic call keeps the previous
            // oldMousePoint.
            if (e != null)
            {
                oldMousePoint = new Point(e.X, e.Y);
            }

            this.panelEmpty.Visible = false;

            // The first type test that matches wins. A control that passes several of these tests
            // gets only the earliest branch's panels.
            if (sender is ItemClass.ItemSerial)
            {
                this.panelPropSerial.Visible = true;
                // The serial panel sits 10 pixels below the text panel, and the container also
                // gets a 20-pixel allowance. For example, a text panel of height 100 and a serial
                // panel of height 80 put the serial panel at y 110 and make panelInfoSub 200 high.
                this.panelPropSerial.Location = new Point(this.panelPropSerial.Location.X,
                    this.panelPropText.Height + 10);
                this.panelPropText.Visible = true;
                this.panelInfoSub.Height = this.panelPropSerial.Height + this.panelPropText.Height + 20;
                updateFontToolbar();

                ItemClass.ItemSerial m_Item = sender as ItemClass.ItemSerial;

                // Each handler is removed, the value is set, and the handler is added back. This
                // keeps the load from firing the handler that would write the same value back into
                // the item and mark it changed.
                numericSerialLength.ValueChanged -= new EventHandler(numericSerialLength_ValueChanged);
                numericSerialLength.Value = m_Item.Length;
                numericSerialLength.ValueChanged += new EventHandler(numericSerialLength_ValueChanged);

                textBoxSerialStart.TextChanged -= new EventHandler(textBoxSerialStart_TextChanged);
                textBoxSerialStart.Text = m_Item.StartNumber.ToString();
                textBoxSerialStart.TextChanged += new EventHandler(textBoxSerialStart_TextChanged);

                numericSerialInc.ValueChanged -= new EventHandler(numericSerialInc_ValueChanged);
                numericSerialInc.Value = m_Item.Increases;
                numericSerialInc.ValueChanged += new EventHandler(numericSerialInc_ValueChanged);


                textBoxSerialFront.TextChanged -= new EventHandler(textBoxSerialFront_TextChanged);
                textBoxSerialFront.Text = m_Item.TextFront;
                textBoxSerialFront.TextChanged += new EventHandler(textBoxSerialFront_TextChanged);

                textBoxSerialBack.TextChanged -= new EventHandler(textBoxSerialBack_TextChanged);
                textBoxSerialBack.Text = m_Item.TextBackw;
                textBoxSerialBack.TextChanged += new EventHandler(textBoxSerialBack_TextChanged);

                radioButtonFill0.CheckedChanged -= new EventHandler(radioButtonFill_CheckedChanged);
                radioButtonFill1.CheckedChanged -= new EventHandler(radioButtonFill_CheckedChanged);
                radioButtonFill2.CheckedChanged -= new EventHandler(radioButtonFill_CheckedChanged);
                // A FillMode outside 0 to 2 leaves the radio buttons as they were from the
                // previous selection.
                if (m_Item.FillMode == 0)
                {
                    radioButtonFill0.Checked = true;
                }
                else if (m_Item.FillMode == 1)
                {
                    radioButtonFill1.Checked = true;
                }
                else if (m_Item.FillMode == 2)
                {
                    radioButtonFill2.Checked = true;
                }
                radioButtonFill0.CheckedChanged += new EventHandler(radioButtonFill_CheckedChanged);
                radioButtonFill1.CheckedChanged += new EventHandler(radioButtonFill_CheckedChanged);
                radioButtonFill2.CheckedChanged += new EventHandler(radioButtonFill_CheckedChanged);
                updateFontToolbar();
            }
            else if (sender is ItemClass.ItemField)
            {
                this.panelPropField.Visible = true;
                this.panelInfoSub.Height = this.panelPropField.Height;
                updateFontToolbar();
            }
            else if (sender is ItemClass.ItemWordArt)
            {
                ItemClass.ItemWordArt wordArt = sender as ItemClass.ItemWordArt;
                this.panelPropText.Visible = true;
                this.panelPropWordArt.Visible = true;

                // The combo index is the word-art Type as stored, and the angle is converted to
                // decimal for the up-down control. A NumericUpDown throws if the value falls
                // outside its range.
                this.toolbarComboBoxWordArtType.SelectedIndex = wordArt.Type;
                this.toolbarWordArtAngleUpDown.Value = (decimal)wordArt.Angle;

                // The word-art panel and the text panel are stacked, with no gap allowance.
                this.panelInfoSub.Height = this.panelPropWordArt.Height + this.panelPropText.Height;
                updateFontToolbar();
            }
            else if (sender is ItemClass.ItemText)
            {
                this.panelPropText.Visible = true;
                this.panelInfoSub.Height = this.panelPropText.Height;
                updateFontToolbar();

            }
            else if (sender is ItemClass.ItemLine)
            {
                this.panelPropLine.Visible = true;
                this.panelInfoSub.Height = this.panelPropLine.Height;

                this.panelStrokeColor.BackColor = (sender as ItemClass.ItemLine).StrokeColor;
            }
            else if (sender is ItemClass.ItemRect)
            {
                this.panelPropRect.Visible = true;
                this.panelInfoSub.Height = this.panelPropRect.Height;
                this.panelFillColor.BackColor = (sender as ItemClass.ItemRect).FillColor;
                this.panelStrokeColor.BackColor = (sender as ItemClass.ItemRect).StrokeColor;
            }
            else if (sender is ItemClass.ItemEllipse)
            {
                this.panelPropEllipse.Visible = true;
                this.panelInfoSub.Height = this.panelPropEllipse.Height;
                this.panelFillColor.BackColor = (sender as ItemClass.ItemEllipse).FillColor;
                this.panelStrokeColor.BackColor = (sender as ItemClass.ItemEllipse).StrokeColor;
            }
            else if (sender is ItemClass.ItemTable)
            {
                this.panelPropTable.Visible = true;
                this.panelInfoSub.Height = this.panelPropTable.Height;

                this.panelFillColor.BackColor = (sender as ItemClass.ItemTable).FillColor;
                this.panelStrokeColor.BackColor = (sender as ItemClass.ItemTable).StrokeColor;

                this.panelPropTable.Visible = true;
                this.panelPropTable.SetItem(sender as ItemClass.ItemTable);
                // Validated is taken off before it is attached, so repeated selections keep one
                // handler.
                this.panelPropTable.Validated -= new EventHandler(panelPropTable_Validated);
                this.panelPropTable.Validated += new EventHandler(panelPropTable_Validated);
                updatePreviews();
                // The table panel is forced to 180 pixels after SetItem, and panelInfoSub copies
                // that value. This overrides the height assigned a few lines earlier.
                this.panelPropTable.Height = 180;
                this.panelInfoSub.Height = this.panelPropTable.Height;
            }
            else if (sender is ItemClass.ItemGrad)
            {
                this.panelPropGrad.Visible = true;
                this.panelInfoSub.Height = this.panelPropGrad.Height;
            }
            else if (sender is ItemClass.ItemImage)
            {
                this.panelPropImage.Visible = true;
                this.panelInfoSub.Height = this.panelPropImage.Height;
            }
            else if (sender is ItemClass.ItemPostBarcode)
            {
                // The field choice is offered only when pageObject has a dbManager. Otherwise both
                // data-bound controls are disabled.
                ItemClass.ItemPostBarcode curItem = sender as ItemClass.ItemPostBarcode;
                this.panelPropPostBarcode.Visible = true;
                this.panelInfoSub.Height = this.panelPropPostBarcode.Height;

                if (pageObject.dbManager != null)
                {
                    this.radioButtonPostBarcode1.Enabled = true;
                    if (radioButtonPostBarcode1.Checked)
                    {
                        comboBoxPostBarcodeField.Enabled = true;
                    }
                    else
                    {
                        comboBoxPostBarcodeField.Enabled = false;
                    }
                    comboBoxPostBarcodeField.Items.Clear();
                    // Column 0 of dbListView is skipped, so combo index k names column k + 1.
                    for (int i = 1; i < dbListView.Columns.Count; i++)
                    {
                        string sColumnText = dbListView.Columns[i].Text;
                        this.comboBoxPostBarcodeField.Items.Add(sColumnText);						
                    }
                }
                else
                {
                    this.radioButtonPostBarcode1.Enabled = false;
                    this.comboBoxPostBarcodeField.Enabled = false;
                }
                // A postal text that starts with a brace refers to a data field by its 1-based
                // number. For example, "{3}" gives Substring(1, 1) = "3", which becomes 3 - 1 = 2:
                // combo entry 2, the third data column. Indexing [0] requires a non-empty
                // strPostText.
                if (curItem.strPostText[0] == '{')
                {
                    this.radioButtonPostBarcode1.CheckedChanged -= new EventHandler(radioButtonPostBarcode1_CheckedChanged);
                    this.radioButtonPostBarcode1.Checked = true;
                    this.radioButtonPostBarcode1.CheckedChanged += new EventHandler(radioButtonPostBarcode1_CheckedChanged);
                    this.radioButtonPostBarcode1.Enabled = true;
                    this.comboBoxPostBarcodeField.Enabled = true;
                    int iPostText = Convert.ToInt32(curItem.strPostText.Substring(1, curItem.strPostText.IndexOf('}') - 1)) - 1;
                    this.comboBoxPostBarcodeField.SelectedIndexChanged -= new EventHandler(comboBoxPostBarcodeField_SelectedIndexChanged);
                    this.comboBoxPostBarcodeField.SelectedIndex = iPostText;
                    this.comboBoxPostBarcodeField.SelectedIndexChanged += new EventHandler(comboBoxPostBarcodeField_SelectedIndexChanged);
                }
                else
                {
                    // Plain postal text is copied into the text box with its TextChanged handler
                    // detached.
                    this.radioButtonPostBarcode2.CheckedChanged -= new EventHandler(radioButtonPostBarcode1_CheckedChanged);
                    this.radioButtonPostBarcode2.Checked = true;
                    this.radioButtonPostBarcode2.CheckedChanged += new EventHandler(radioButtonPostBarcode1_CheckedChanged);
                    this.textBoxPostBarcodeText.Enabled = true;
                    this.textBoxPostBarcodeText.TextChanged -= new EventHandler(textBoxPostBarcodeText_TextChanged);
                    this.textBoxPostBarcodeText.Text = curItem.strPostText;
                    this.textBoxPostBarcodeText.TextChanged += new EventHandler(textBoxPostBarcodeText_TextChanged);
                }
            }
            else if (sender is ItemClass.ItemBarcode)
            {
                // 파라미터
                ItemClass.ItemBarcode curItem = sender as ItemClass.ItemBarcode;
                // Barcode items keep their source in code, which takes one of three forms: {n} for
                // a data field, [n] for a serial item, or literal text.
                this.panelPropBarcode.Visible = true;
                this.panelInfoSub.Height = this.panelPropBarcode.Height;

                // Both handlers stay detached while the type list may be filled and selected, so
                // neither building the list nor selecting the symbology counts as a user edit.
                this.comboBoxBarcodeType.SelectedIndexChanged -= new System.EventHandler(comboBoxBarcodeType_SelectedIndexChanged);
                this.textBoxBarcodeText.TextChanged -= new EventHandler(textBoxBarcodeText_TextChanged);

                // barcodePanelSetting is called only while the type list is still empty.
                if (this.comboBoxBarcodeType.Items.Count <= 0)
                {
                    barcodePanelSetting();
                }
                // IndexOf returns -1 when the symbology is not in the list, and SelectedIndex = -1
                // leaves no type selected.
                this.comboBoxBarcodeType.SelectedIndex = this.comboBoxBarcodeType.Items.IndexOf(curItem.symbology);
                this.textBoxBarcodeText.TextChanged += new EventHandler(textBoxBarcodeText_TextChanged);
                this.comboBoxBarcodeType.SelectedIndexChanged += new EventHandler(comboBoxBarcodeType_SelectedIndexChanged);

                this.checkBoxBarcodeLine.CheckedChanged -= new EventHandler(checkBoxBarcodeLine_CheckedChanged);
                this.checkBoxBarcodeLine.Checked = curItem.displayStartStopChar;
                this.checkBoxBarcodeLine.CheckedChanged += new EventHandler(checkBoxBarcodeLine_CheckedChanged);

                this.checkBoxBarcodeText.CheckedChanged -= new EventHandler(checkBoxBarcodeText_CheckedChanged);
                this.checkBoxBarcodeText.Checked = curItem.displayCode;
                this.checkBoxBarcodeText.CheckedChanged += new EventHandler(checkBoxBarcodeText_CheckedChanged);

                // The field and serial sources are enabled only when the page has a dbManager.
                if (pageObject.dbManager != null)
                {
                    this.radioButtonBarcode2.Enabled = true;
                    this.comboBoxBarcodeField.Enabled = true;
                    this.radioButtonBarcode3.Enabled = true;
                    this.comboBoxBarcodeSerial.Enabled = true;
                }
                else
                {
                    this.radioButtonBarcode2.Enabled = false;
                    this.comboBoxBarcodeField.Enabled = false;
                    this.radioButtonBarcode3.Enabled = false;
                    this.comboBoxBarcodeSerial.Enabled = false;
                }
                if (curItem.code[0] == '{')
                {
                    // The field list is built only once, while empty, and is reused on later
                    // selections.
                    if (comboBoxBarcodeField.Items.Count <= 0)
                    {
                        comboBoxBarcodeField.Items.Clear();
                        for (int i = 1; i < dbListView.Columns.Count; i++)
                        {
                            string sColumnText = dbListView.Columns[i].Text;
                            comboBoxBarcodeField.Items.Add(sColumnText);
                        }
                    }
                    // This uses the same 1-based {n} parsing as the postal barcode. For example,
                    // "{1}" selects combo entry 0.
                    int iData = Convert.ToInt32(curItem.code.Substring(1, curItem.code.IndexOf('}') - 1)) - 1;

                    this.radioButtonBarcode2.Checked = true;

                    this.comboBoxBarcodeField.SelectedIndexChanged -= new EventHandler(comboBoxBarcodeField_SelectedIndexChanged);
                    this.comboBoxBarcodeField.SelectedIndex = iData;
                    this.comboBoxBarcodeField.SelectedIndexChanged += new EventHandler(comboBoxBarcodeField_SelectedIndexChanged);
                }
                else if (curItem.code[0] == '[')
                {
                    // A bracket code is a 0-based index into the label's serial items. For
                    // example, "[1]" selects the second ItemSerial in control order.
                    try
                    {
                        int iData = 0;

                        // When first filled, the serial list renames each ItemSerial "serial0",
                        // "serial1" and so on, in currLabel.Controls order. That matches the combo
                        // order the bracket index refers to.
                        if (comboBoxBarcodeSerial.Items.Count <= 0)
                        {
                            comboBoxBarcodeSerial.Items.Clear();
                            foreach (Control comItem in currLabel.Controls)
                            {
                                if (comItem is ItemClass.ItemSerial)
                                {
                                    comItem.Name = "serial" + iData.ToString();
                                    iData++;
                                    comboBoxBarcodeSerial.Items.Add(
                                        (comItem as ItemClass.ItemSerial).Text);
                                }
                            }
                        }

                        iData = Convert.ToInt32(curItem.code.Substring(1, curItem.code.IndexOf(']') - 1));

                        this.radioButtonBarcode3.Checked = true;

                        this.comboBoxBarcodeSerial.SelectedIndexChanged -= new EventHandler(comboBoxBarcodeSerial_SelectedIndexChanged);
                        this.comboBoxBarcodeSerial.SelectedIndex = iData;
                        this.comboBoxBarcodeSerial.SelectedIndexChanged += new EventHandler(comboBoxBarcodeSerial_SelectedIndexChanged);
                    }
                    catch (Exception)
                    {
                        // A non-numeric index, a missing bracket or an index beyond the list
                        // throws. In that case the barcode's code becomes the literal text "0".
                        curItem.code = "0";
                    }
                }
                else
                {
                    this.radioButtonBarcode1.Checked = true;
                    this.textBoxBarcodeText.TextChanged -= new EventHandler(textBoxBarcodeText_TextChanged);
                    this.textBoxBarcodeText.Text = curItem.code;
                    this.textBoxBarcodeText.TextChanged += new EventHandler(textBoxBarcodeText_TextChanged);
                }
            }
            else
            {
                // Controls of any type not tested above get the empty panel.
                this.panelEmpty.Visible = true;
            }

            // Only Panel-derived items report a position. It is taken from the parent's top-left
            // plus 5 pixels, together with the item's own size.
            Panel item = sender as Panel;

            if (item != null)
            {
                displayLocation(new Point(item.Parent.Left + 5, item.Parent.Top + 5),
                                item.Size);
            }
        }

        /// <summary>
        /// Runs when a press ends on an item or on its tracker. When the tracker holds a barcode,
        /// the barcode is regenerated and repainted so it matches its possibly changed size.
        /// Previews refresh after every release.
        /// </summary>
        private void Tracker_MouseUp(object sender, MouseEventArgs e)
        {
            if (sender is Tracker)
            {
                ItemClass.ItemBase iItem = ((Tracker)sender).SelectedControl as ItemClass.ItemBase;
                if (iItem is ItemClass.ItemBarcode)
                {
                    ((ItemClass.ItemBarcode)iItem).GenerateBarcode();
                    ((ItemClass.ItemBarcode)iItem).Invalidate();
                    bNeedSave = true;
                }
            }

            // This also runs when the sender is the item rather than a Tracker.
            this.updatePreviews();
        }

        /// <summary>
        /// Starts in-place text editing with a multiline TextBox laid over the item.
        /// </summary>
        private void Item_DoubleClick(object sender, EventArgs e)
        {
            // These types return before the text test, so they never get the editor, even if they
            // also pass it.
            if (sender is ItemClass.ItemSerial || sender is ItemClass.ItemField)
            {
                return;
            }

            // selectedItem must also be text. After a multi-selection selectedItem is null, so a
            // double-click does nothing.
            if (sender is ItemClass.ItemText && selectedItem is ItemClass.ItemText)
            {
                this.inputText = new TextBox();
                this.inputText.Leave += new EventHandler(inputText_LostFocus);
                this.inputText.Multiline = true;
                // The editor covers the parent's bounds, and it is added to currLabel, so its
                // location is in label coordinates.
                this.inputText.Location = ((ItemClass.ItemText)sender).Parent.Bounds.Location;
                this.inputText.Size = this.selectedItem.Parent.Size;
                this.inputText.Text = this.selectedItem.Text;
                this.inputText.Font = this.selectedItem.Font;
                this.inputText.BorderStyle = BorderStyle.None;
                this.inputText.BackColor = Color.LightBlue;
                // Leave is wired to inputText_LostFocus, so moving focus away is what ends the
                // editor's session.
                currLabel.Controls.Add(this.inputText);
                this.inputText.Visible = true;
                this.inputText.BringToFront();
                this.inputText.Focus();
            }
        }
        #endregion
        

        #region Main Panel Event Handler
        /// <summary>
        /// Keeps the rulers aligned with the scrolled panel.
        /// </summary>
        private void mainPanel_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                // The pixel offset is converted to millimetres and divided by 10. For example, a
                // 50 mm offset starts the ruler at 5.
                this.hRuler.StartValue = CoordSystem.PixelToMilli(e.NewValue) / 10f;
            }
            else if (e.ScrollOrientation == ScrollOrientation.VerticalScroll)
            {
                this.vRuler.StartValue = CoordSystem.PixelToMilli(e.NewValue) / 10f;
            }
        }

        /// <summary>
        /// A press on the area around the label clears the whole selection and the property
        /// display.
        /// </summary>
        private void mainPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // There is no project to act on before generateNewProject has run.
            if (pageObject == null)
            {
                return;
            }

            hideAllProperty();

            displayLocation(false);
            initFontToolBar();

            if (this.selectedItem != null)
            {
                pageObject.labelContainer.Remove(selectedItem);
            }

            // Trackers are removed before selectedItem is cleared, so neither one outlives the
            // other.
            removeTrackers();
            this.selectedItem = null;
            this.isUndoProc = true;
        }

        /// <summary>
        /// Clears the selection like mainPanel_MouseDown, then starts a rubber-band drag in label
        /// coordinates.
        /// </summary>
        private void Label_MouseDown(object sender, MouseEventArgs e)
        {
            if (pageObject == null)
            {
                return;
            }

            hideAllProperty();

            displayLocation(false);
            initFontToolBar();

            if (this.selectedItem != null)
            {
                pageObject.labelContainer.Remove(this.selectedItem);
            }

            removeTrackers();
            this.selectedItem = null;

            // Serial Drag
            if (e != null)
            {
                // A null e clears the selection without starting a drag.
                this.isSelectDrag = true;
                dragStart = e.Location;
                // An empty dragRect means no frame has been drawn yet, so the first move has
                // nothing to erase.
                dragRect = new Rectangle(0, 0, 0, 0);
            }
            this.isUndoProc = true;
        }

        /// <summary>
        /// Every move over the label sets bNeedSave, whichever branch runs.
        /// </summary>
        private void Label_MouseMove(object sender, MouseEventArgs e)
        {
            if (selectedItem != null)
            {
                bNeedSave = true;           // ItemMove
            }

            // Serial Drag
            if (this.isSelectDrag == true)
            {
                // The drag end is clamped to the label's client area, so the frame never leaves
                // the label.
                bNeedSave = true;           // isSelectTrag

                dragEnd = e.Location;

                if (dragEnd.X < 0) dragEnd.X = 0;
                if (dragEnd.Y < 0) dragEnd.Y = 0;
                if (dragEnd.X > currLabel.Width) dragEnd.X = currLabel.Width;
                if (dragEnd.Y > currLabel.Height) dragEnd.Y = currLabel.Height;

                // Draw dragging rectangle
                Rectangle r = new Rectangle();
                // The rectangle is normalised so that it has a positive width and height. For
                // example, a start of (50,40) and an end of (20,70) give X 20, Y 40, width 30 and
                // height 30.
                Int32 deltaX = dragEnd.X - dragStart.X;
                Int32 deltaY = dragEnd.Y - dragStart.Y;

                r.Location = dragStart;
                if (deltaX < 0) r.X = dragEnd.X;
                if (deltaY < 0) r.Y = dragEnd.Y;
                r.Width = Math.Abs(dragStart.X - dragEnd.X);
                r.Height = Math.Abs(dragStart.Y - dragEnd.Y);

                // DrawReversibleFrame works in screen coordinates, so the rectangle is converted
                // before drawing.
                Rectangle screen_rectangle = currLabel.RectangleToScreen(r);

                // A reversible frame drawn a second time erases itself. The previous frame is
                // therefore redrawn first, which removes it before the new one is drawn.
                if (this.dragRect != new Rectangle(0, 0, 0, 0))
                {
                    ControlPaint.DrawReversibleFrame(this.dragRect, Color.Transparent, FrameStyle.Dashed);
                }

                ControlPaint.DrawReversibleFrame(screen_rectangle, Color.Transparent, FrameStyle.Dashed);
                this.dragRect = screen_rectangle;
            }
            else
            {
                bNeedSave = true;
            }
        }

        /// <summary>
        /// Stores the release point for every release. It finishes a rubber-band drag only if one
        /// was started.
        /// </summary>
        private void Label_MouseUp(object sender, MouseEventArgs e)
        {
            ixLabel_MouseUp = e.X;
            iyLabel_MouseUp = e.Y;
            if (this.isSelectDrag == true)
            {
                this.isSelectDrag = false;

                ArrayList subSelect = new ArrayList();

                // dragRect is in screen coordinates, so each item's bounds are converted before
                // the test. Trackers are skipped so only real items are selected.
                foreach (Control item in currLabel.Controls)
                {
                    Rectangle overlap = Rectangle.Intersect(this.dragRect, currLabel.RectangleToScreen(item.Bounds));

                    // Rectangle.Intersect returns an empty rectangle when nothing overlaps. A drag
                    // without movement leaves dragRect empty, so nothing is selected.
                    if (overlap != new Rectangle(0, 0, 0, 0))
                    {
                        if (item is Tracker)
                            continue;
                        subSelect.Add(item);
                    }
                }
                // Label_MouseDown removed the earlier trackers, so after this loop the trackers
                // are exactly the dragged set.
                foreach(object item in subSelect)
                {
                    trManager.Add(item as Control);
                }             

                if (this.trManager.Trackers.Count >= 1)
                {
                    for (int i = 0; i < this.trManager.Trackers.Count; i++)
                    {
                        Control item = this.trManager.Trackers[i].SelectedControl;
                        // Only the first tracked control is used, because of the break. Setting it
                        // as selectedItem before calling with a null e makes Item_MouseDown take
                        // its refresh path instead of returning early.
                        this.selectedItem = item;
                        this.Item_MouseDown(item, null);
                        break;
                    }
                }

                // The last frame is never drawn a second time. Instead, the label area under it is
                // invalidated so that repainting covers the frame.
                Rectangle r = new Rectangle((dragStart.X < dragEnd.X) ? dragStart.X : dragEnd.X,
                                            (dragStart.Y < dragEnd.Y) ? dragStart.Y : dragEnd.Y,
                                            Math.Abs(dragStart.X - dragEnd.X),
                                            Math.Abs(dragStart.Y - dragEnd.Y));
                // Mono draws the frame's right and bottom lines on the rectangle's edge, just outside it.
                r.Inflate(1, 1);
                currLabel.Invalidate(r);

                // Runs after the single-item path, which may have removed and re-added the
                // tracker.
                updateSelectedTracker();
            }
        }
        #endregion

        #region user Menu Event Handler
        /// <summary>
        /// Adds the number of pages chosen in the dialog, up to 100 preview tabs. bNeedSave is set
        /// even if the dialog is cancelled.
        /// </summary>
        private void buttonPageAdd_Click(object sender, EventArgs e)
        {
            if (this.tabPreview.Controls.Count >= 100)
            {
                MessageBox.Show("100페이지까지 지원합니다.");
                return;
            }

            bNeedSave = true;           // buttonPageAdd_Click

            LabelEditor.Dialog.AddPageDlg dlgAddPage = new LabelEditor.Dialog.AddPageDlg();


            if (dlgAddPage.ShowDialog(this) == DialogResult.OK)
            {
                // Each generateNewPage call adds one tab, so the count can pass 100 within this
                // loop.
                for (int i = 0; i < dlgAddPage.m_iPage; i++)
                {
                    generateNewPage();
                }
            }
        }

        /// <summary>
        /// Replaces the items on every other label panel, across all pages, with copies of the
        /// current label's items. The user confirms first; declining only refreshes the panels.
        /// </summary>
        private void buttonPageCopy_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(getLang("msgLabelOver") + "\n" +
                                           getLang("msgCont"),
                                           getLang("warning"),
                                           MessageBoxButtons.YesNo,
                                           MessageBoxIcon.Question) == DialogResult.No)
            {
                updatePanels();
                return;
            }

            bNeedSave = true;           // buttonPageCopy_Click

            // Trackers are removed first, so no Tracker control is put on the clipboard and
            // pasted.
            removeTrackers();

            this.clipboardItem.Clear();
            // clipboardItem holds the current label's controls, and pasteItems reads from it for
            // each target.
            foreach (Control controlItem in currLabel.Controls)
            {
                this.clipboardItem.Add(controlItem);
            }

            foreach (LabelPanel item in pageObject.labelContainer)
            {
                if (!this.currLabel.Equals(item))
                {
                    // Each target label loses all its items before the paste, so the result is a
                    // replacement, not a merge.
                    item.Controls.Clear();

                    this.pasteItems(item);
                }
            }
            // Emptying the clipboard afterwards keeps a later paste from reusing these items.
            this.clipboardItem.Clear();

            // Each tab's first control is taken to be its PreviewPanel, and every preview is
            // redrawn.
            for (int i = 0; i < tabPreview.Controls.Count; i++)
            {
                PreviewPanel previewPanel = (tabPreview.Controls[i].Controls[0] as PreviewPanel);
                previewPanel.DrawPreview(null, false);
                previewPanel.Invalidate();
            }
            this.updatePreviews();
        }

        /// <summary>
        /// Works like buttonPageCopy_Click, but targets only the label panels on the selected
        /// preview page.
        /// </summary>
        private void buttonPageCopy2ThisPage_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(getLang("msgLabelOver") + "\n" +
                                           getLang("msgCont"),
                                           getLang("warning"),
                                           MessageBoxButtons.YesNo,
                                           MessageBoxIcon.Question) == DialogResult.No)
            {
                updatePanels();
                return;
            }

            bNeedSave = true;           // buttonPageCopy2ThisPage_Click

            removeTrackers();

            this.clipboardItem.Clear();
            foreach (Control controlItem in currLabel.Controls)
            {
                this.clipboardItem.Add(controlItem);
            }

            // Each printed page holds GetLabelsPerPage label panels stored in one run. For example,
            // with 4 per page, tab 2 covers indices 8 to 11.
            int firstLabelIndex = tabPreview.SelectedIndex * pageObject.GetLabelsPerPage();
            // j runs from the page's first label up to, but not including, firstLabelIndex +
            // GetLabelsPerPage.
            for (int i = firstLabelIndex + pageObject.GetLabelsPerPage(), j = firstLabelIndex; j < i; j++)
            {
                LabelPanel item = pageObject.labelContainer[j] as LabelPanel;

                if (!this.currLabel.Equals(item))
                {
                    item.Controls.Clear();

                    this.pasteItems(item);
                }
            }
            this.clipboardItem.Clear();

            for (int i = 0; i < tabPreview.Controls.Count; i++)
            {
                PreviewPanel previewPanel = (tabPreview.Controls[i].Controls[0] as PreviewPanel);
                previewPanel.DrawPreview(null, false);
                previewPanel.Invalidate();
            }
            this.updatePreviews();
        }

        /// <summary>
        /// Deletes one printed page together with its run of label panels. A boxed int passed as
        /// sender names the page to delete; otherwise the selected tab is used.
        /// </summary>
        private void buttonPageDel_Click(object sender, EventArgs e)
        {
            int nDelPageIdx = tabPreview.SelectedIndex;
            if (sender is int)
            {
                nDelPageIdx = (int)sender;
            }

            // Page 0 cannot be deleted, so a project always keeps at least one page.
            if (nDelPageIdx == 0)
            {
                //당신은 첫번째 레이블을 삭제할수 없습니다.,
                MessageBox.Show(getLang("msgNotDel"),
                                getLang("info"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                updatePanels();
                return;
            }

            if (MessageBox.Show(getLang("msgNotRestore", "\n") +
                                           getLang("msgCont"),
                                           getLang("warning"),
                                           MessageBoxButtons.YesNo,
                                           MessageBoxIcon.Warning) == DialogResult.No)
            {
                updatePanels();
                return;
            }

            bNeedSave = true;           // buttonPageDel_Click

            // The tab, its pageList entry and its labels are removed at the same index, so all
            // three collections stay in step.
            tabPreview.TabPages.RemoveAt(nDelPageIdx);
            pageObject.pageList.RemoveAt(nDelPageIdx);
            // Each RemoveAt shifts the next label into position iDel, so removing at the same
            // index deletes the whole run. For example, with 4 labels per page, deleting page 2
            // calls RemoveAt(8) four times, removing what were indices 8 to 11.
            int iDel = nDelPageIdx * pageObject.GetLabelsPerPage();
            for (int i = 0; i < pageObject.GetLabelsPerPage(); i++)
            {
                pageObject.labelContainer.RemoveAt(iDel);
            }

            // Tab captions are renumbered from 1, and each preview's PrintedPageIndex from 0, to
            // match the new positions.
            for (int i = 0; i < tabPreview.TabPages.Count; i++)
            {
                tabPreview.TabPages[i].Text = (i + 1).ToString();
                ((PreviewPanel)pageObject.pageList[i]).PrintedPageIndex = i;
            }
            // The tab chosen while the tab was removed (Mono keeps its index) took a label before the labels moved.
            tabPreview_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Makes the chosen tab's page current and selects its first label.
        /// </summary>
        private void tabPreview_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no tabs left there is no SelectedTab to read.
            if (tabPreview.Controls.Count == 0)
            {
                return;
            }
            // The chosen tab's preview becomes the current one (a new tab's preview takes its page index here).
            this.previewPanel = tabPreview.SelectedTab.Controls[0] as PreviewPanel;
            this.previewPanel.PrintedPageIndex = tabPreview.SelectedIndex;
            // The first label of page p is at p times the labels per page. For example, tab 3 with
            // 6 labels per page selects label 18.
            this.selectLabel(tabPreview.SelectedIndex * pageObject.GetLabelsPerPage());
            this.updatePanels();
        }
        #endregion

        #region user function
        /// <summary>
        /// Starts an empty project with the given page layout and a single page.
        /// </summary>
        private void generateNewProject(LabelPageInfo labelPageInfo)
        {
            // An open project is closed before pageObject is replaced.
            if (pageObject != null)
            {
                this.closeProject();
            }

            pageObject = new PageObject();
            pageObject.labelPageInfo = labelPageInfo;
            pageObject.dbManager = null;
            // The preview list is cleared before the first page is generated, so the new page
            // becomes the only tab.
            clearPreviewList();
            this.generateNewPage();

            this.relocateMainPanel();
            // The label added is the current label left by generateNewPage, placed inside the
            // relocated main panel.
            this.mainPanel.Controls.Add(this.currLabel);
            this.enableMenus();
        }
        #endregion
    }
}
