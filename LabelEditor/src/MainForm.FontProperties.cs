/*
 * Connects the label editor's property controls to the selected items. Toolbar commands, combo
 * boxes, check boxes, spinners and colour or font dialogs write into either `selectedItem` or the
 * control held by each tracker in `trManager`, then usually call `updateSelectedTracker` and set
 * `bNeedSave`. `updateFont` builds a `Font` and alignments from the font combo, size combo and
 * toolbar buttons and applies them to every selected text item. `updateFontToolbar` goes the other
 * way: it loads the toolbar from `selectedItem`, with the combo change handlers detached so that
 * loading does not feed back into `updateFont`. A font name that starts with "@" marks a GDI
 * vertical font in both directions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BCGSoft.Controls.Shared;

namespace LabelEditor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Commands Executing Events
        /// </summary>
        private void toolbarText_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            //-------------------------
            // Text Toolbar
            //-------------------------
            if (sender == toolbarButtonFontBold)
	        {
                // Bold, italic, underline and strikeout are independent toggles. Each press flips
                // only its own button.
                toolbarButtonFontBold.Checked = !toolbarButtonFontBold.Checked;
	        }
            if (sender == toolbarButtonFontItalic)
            {
                toolbarButtonFontItalic.Checked = !toolbarButtonFontItalic.Checked;
            }
            if (sender == toolbarButtonFontUnderline)
            {
                toolbarButtonFontUnderline.Checked = !toolbarButtonFontUnderline.Checked;
            }
            if (sender == toolbarButtonFontStroke)
            {
                toolbarButtonFontStroke.Checked = !toolbarButtonFontStroke.Checked;
            }
            
            // The three horizontal alignment buttons behave as a radio group: whichever is pressed
            // becomes the only one checked.
            if (sender == toolbarButtonAlignLeft)
            {
                toolbarButtonAlignLeft.Checked = true;
                toolbarButtonAlignCenter.Checked = false;
                toolbarButtonAlignRight.Checked = false;
            }
            if (sender == toolbarButtonAlignCenter)
            {
                toolbarButtonAlignLeft.Checked = false;
                toolbarButtonAlignCenter.Checked = true;
                toolbarButtonAlignRight.Checked = false;
            }
            if (sender == toolbarButtonAlignRight)
            {
                toolbarButtonAlignLeft.Checked = false;
                toolbarButtonAlignCenter.Checked = false;
                toolbarButtonAlignRight.Checked = true;
            }


            // The vertical alignment buttons form a second radio group, separate from the
            // horizontal one.
            if (sender == toolbarButtonAlignTop)
            {
                toolbarButtonAlignTop.Checked = true;
                toolbarButtonAlignMiddle.Checked = false;
                toolbarButtonAlignBottom.Checked = false;
            }
            if (sender == toolbarButtonAlignMiddle)
            {
                toolbarButtonAlignTop.Checked = false;
                toolbarButtonAlignMiddle.Checked = true;
                toolbarButtonAlignBottom.Checked = false;
            }
            if (sender == toolbarButtonAlignBottom)
            {
                toolbarButtonAlignTop.Checked = false;
                toolbarButtonAlignMiddle.Checked = false;
                toolbarButtonAlignBottom.Checked = true;
            }
            // Runs for every command, even from a button not matched above. The whole toolbar
            // state is therefore reapplied to all selected text items, not just the setting that
            // changed.
            updateFont();
        }
        /// <summary>
        /// Returns the family named in the font combo, with any leading "@" removed. Returns null
        /// when the selected item is not an `ItemText` or the family cannot be built.
        /// </summary>
        private System.Drawing.FontFamily fontNewSetting()
        {
            if (!(selectedItem is LabelEditor.ItemClass.ItemText))
                return null;
            ComboBox cbox_font=toolbarComboBoxFont;
            ComboBox cbox_size = toolbarComboBoxSize;
            int size = 12;
            string fontname = cbox_font.Text;
            if(cbox_size.Text!="")
                size = Convert.ToInt32(cbox_size.Text);
            try
            {
                // An empty font name makes `Substring(0, 1)` throw. The catch below turns that, or
                // an unknown family name, into the `errFont` message and a null result.
                if (fontname.Substring(0, 1) == "@")
                {
                    fontname = fontname.Substring(1, fontname.Length - 1);
                }
                return new System.Drawing.FontFamily(fontname);
            }
            catch (Exception ex)
            {
                MessageBox.Show(getLang("errFont"));
            }
            return null;
        }
        /// <summary>
        /// Picking another font in the combo restyles all selected text items. `updateFontToolbar`
        /// detaches this handler while it writes the combo.
        /// </summary>
        private void toolbarComboBoxFont_SelectedIndexChanged(object sender, EventArgs e)
        {
          this.updateFont();
        }
        /// <summary>
        /// Each keystroke in the size combo reapplies the font. Text that is not a positive number
        /// is handled inside `updateFont`.
        /// </summary>
        private void toolbarComboBoxSize_TextChanged(object sender, EventArgs e)
        {
            this.updateFont();
        }
        /// <summary>
        /// The combo's `SelectedIndex` is stored directly as the word art `Type`, so the order of
        /// the combo entries must match the type numbers. Any exception while setting it shows the
        /// `errInput` message.
        /// </summary>
        private void toolbarComboBoxWordArtType_TextChanged(object sender, EventArgs e)
        {
            if (!(selectedItem is LabelEditor.ItemClass.ItemWordArt))
                return;
            LabelEditor.ItemClass.ItemWordArt wordart = selectedItem as LabelEditor.ItemClass.ItemWordArt;
            try
            {
                ComboBox cbox_type = sender as ComboBox;
                wordart.Type = cbox_type.SelectedIndex;
                updateSelectedTracker();
            }
            catch (System.Exception er)
            {
                MessageBox.Show(getLang("errInput"));
            }
        }
        /// <summary>
        /// The spinner's decimal value is narrowed to `float` for `Angle`, and the tracker is
        /// refreshed so the rotated item is redrawn.
        /// </summary>
        private void toolbarWordArtAngleUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (!(selectedItem is LabelEditor.ItemClass.ItemWordArt))
                return;
        
            try
            {
                NumericUpDown num = sender as NumericUpDown;
                (selectedItem as LabelEditor.ItemClass.ItemWordArt).Angle = (System.Single)num.Value;
                updateSelectedTracker();
            }
            catch (System.Exception er)
            {
                MessageBox.Show(getLang("errInput"));
            }
        }
        /// <summary>
        /// The first pass seeds the dialog with the font of the first selected `ItemText`. If no
        /// selected item is text, `i` ends equal to `Trackers.Count` and the method returns without
        /// showing the dialog.
        /// </summary>
        private void buttonFontSel_Click(object sender, EventArgs e)
        {
            int i;
            FontDialog fd = new FontDialog();
            for (i = 0; i < trManager.Trackers.Count; i++)
            {
                Control selItem = (trManager.Trackers[i]).SelectedControl;
                if (selItem != null)
                {
                    LabelEditor.ItemClass.ItemText tmpItem = selItem as LabelEditor.ItemClass.ItemText;
                    if (tmpItem != null)
                    {
                        fd.Font = tmpItem.Font;
                        break;
                    }
                }
            }
            if (i == trManager.Trackers.Count)
                return;
            // On OK the chosen font goes to every selected text item. `updateFontToolbar` then
            // reloads the toolbar from `selectedItem` so the toolbar matches the new font.
            if (fd.ShowDialog(this) == DialogResult.OK)
            {
                this.bNeedSave = true;
                for (i = 0; i < trManager.Trackers.Count; i++)
                {
                    Control selItem = (trManager.Trackers[i]).SelectedControl;
                    if (selItem != null)
                    {
                        LabelEditor.ItemClass.ItemText tmpItem = selItem as LabelEditor.ItemClass.ItemText;
                        if (tmpItem != null)
                        {
                            selItem.Font = fd.Font;
                        }
                    }
                }
                updateFontToolbar();
            }
        }

        /// <summary>
        /// Repaints the selected text item and marks the label changed. The spinner's value is not
        /// written into the item in this method.
        /// </summary>
        private void numericSpacing_ValueChanged(object sender, EventArgs e)
        {
            LabelEditor.ItemClass.ItemText anItem = selectedItem as LabelEditor.ItemClass.ItemText;
            this.bNeedSave = true;
            anItem.Invalidate();
        }
        /// <summary>
        /// AutoSize and WordWrap are kept mutually exclusive. Turning AutoSize on clears and
        /// disables word wrap, and turning it off re-enables and checks it. If
        /// `checkBoxWordWrap_CheckedChanged` is attached, changing `Checked` here runs that handler
        /// before `AutoSize` is set below.
        /// </summary>
        private void checkBoxAutoSize_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            if (selectedItem != null)
            {
                LabelEditor.ItemClass.ItemText tmpItem = selectedItem as LabelEditor.ItemClass.ItemText;
                if (cb.Checked == true)
                {
                    this.checkBoxWordWrap.Checked = false;
                    this.checkBoxWordWrap.Enabled = false;
                }
                else
                {
                    this.checkBoxWordWrap.Checked = true;
                    this.checkBoxWordWrap.Enabled = true;
                }
                tmpItem.AutoSize = cb.Checked;
                updateSelectedTracker();
                this.bNeedSave = true;
            }
        }

        /// <summary>
        /// Copies the check state into the text item's `WordWrap`. When the selection is not text,
        /// nothing is marked changed.
        /// </summary>
        private void checkBoxWordWrap_CheckedChanged(object sender, EventArgs e)
        {
            LabelEditor.ItemClass.ItemText tmpItem = selectedItem as LabelEditor.ItemClass.ItemText;
            if (tmpItem != null)
            {
                CheckBox cb = sender as CheckBox;
                tmpItem.WordWrap = cb.Checked;
                updateSelectedTracker();
                this.bNeedSave = true;
            }
        }

        /// <summary>
        /// Applies only to `ItemField` items: their `ZipCodeLine` flag follows the check box.
        /// </summary>
        private void checkBoxZipCode_CheckedChanged(object sender, EventArgs e)
        {
            LabelEditor.ItemClass.ItemField tmpItem = selectedItem as LabelEditor.ItemClass.ItemField;
            if (tmpItem != null)
            {
                CheckBox cb = sender as CheckBox;
                tmpItem.ZipCodeLine = cb.Checked;
                updateSelectedTracker();
                this.bNeedSave = true;
            }
        }
        /// <summary>
        /// Rebuilds the font and alignment of every selected text item from the current toolbar
        /// state. Non-text selections are skipped, and tracker refresh and the dirty flag happen
        /// once at the end.
        /// </summary>
        private void updateFont()
    {
        for (int i = 0; i < trManager.Trackers.Count;i++)
        {
            Control selItem = (trManager.Trackers[i]).SelectedControl;
            if (selItem != null)
            {
                LabelEditor.ItemClass.ItemText tmpItem = selItem as LabelEditor.ItemClass.ItemText;
                if (tmpItem != null)
                {

                    ComboBox cbox_font = toolbarComboBoxFont;
                    ComboBox cbox_size = toolbarComboBoxSize;
                    bool bVert = false; ;
                    // An empty size box leaves this default of 10 points. For example, "" gives
                    // 10, "14.5" gives 14.5, and "abc" gives the item's current size through the
                    // check below.
                    float size = 10;
                    string fontname = cbox_font.Text;
                    // A size that is not a positive number (still being typed, or mistyped) keeps the item's own.
                    if (cbox_size.Text != "" && !(float.TryParse(cbox_size.Text, out size) && size > 0))
                        size = tmpItem.Font.Size;
                    try
                    {
                        // A leading "@" selects the GDI vertical variant: `bVert` is set and the
                        // "@" is dropped before the family lookup. An empty name throws here. The
                        // catch then shows `errFont` and returns, so later items stay unchanged
                        // and neither the tracker refresh nor `bNeedSave` runs.
                        if (fontname.Substring(0, 1) == "@")
                        {
                            bVert = true;
                            fontname = fontname.Substring(1, fontname.Length - 1);
                        }
                        else
                        {
                            bVert = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(getLang("errFont"));
                        return;
                    }

                    System.Drawing.FontStyle fs = System.Drawing.FontStyle.Regular;

                    System.Drawing.FontFamily fontfamily =new System.Drawing.FontFamily(fontname);
                    // For a family with no Regular face, the Bold button is forced on, or Italic
                    // if Bold is also missing. The style built below is then one the family
                    // supports.
                    if (!fontfamily.IsStyleAvailable(System.Drawing.FontStyle.Regular))
                    {
                        if (fontfamily.IsStyleAvailable(System.Drawing.FontStyle.Bold))
                            toolbarButtonFontBold.Checked = true;
                        else if (fontfamily.IsStyleAvailable(System.Drawing.FontStyle.Italic))
                            toolbarButtonFontItalic.Checked = true;
                    }

                    // Bold and Italic are added only if the family has them. Otherwise the button
                    // is unchecked again, so the toolbar never shows a style the font lacks.
                    // Underline and Strikeout are added without that check.
                    if (toolbarButtonFontBold.Checked)
                    {
                        if (fontfamily.IsStyleAvailable(System.Drawing.FontStyle.Bold))
                            fs |= System.Drawing.FontStyle.Bold;
                        else
                            toolbarButtonFontBold.Checked = false;
                    }
                    if (toolbarButtonFontItalic.Checked)
                    {
                        if (fontfamily.IsStyleAvailable(System.Drawing.FontStyle.Italic))
                            fs |= System.Drawing.FontStyle.Italic;
                        else
                            toolbarButtonFontItalic.Checked = false;
                    }
                    if (toolbarButtonFontUnderline.Checked)
                        fs |= System.Drawing.FontStyle.Underline;
                    if (toolbarButtonFontStroke.Checked)
                        fs |= System.Drawing.FontStyle.Strikeout;

                    // The size is read in points, and `bVert` becomes the font's `GdiVerticalFont`
                    // flag, which `updateFontToolbar` later turns back into the "@" prefix.
                    tmpItem.Font = new System.Drawing.Font(fontfamily, size, fs, System.Drawing.GraphicsUnit.Point, ((System.Byte)(1)), bVert);

                    {
                        // Left, center and right map to the Near, Center and Far values of
                        // `Format.Alignment`. If no button in the group is checked, the item keeps
                        // its previous alignment.
                        if (toolbarButtonAlignLeft.Checked)
                            tmpItem.Format.Alignment = System.Drawing.StringAlignment.Near;
                        if (toolbarButtonAlignCenter.Checked)
                            tmpItem.Format.Alignment = System.Drawing.StringAlignment.Center;
                        if (toolbarButtonAlignRight.Checked)
                            tmpItem.Format.Alignment = System.Drawing.StringAlignment.Far;
                    }
                    {
                        // Top, middle and bottom map to Near, Center and Far for the vertical
                        // `LineAlignment`, following the same rule.
                        if (toolbarButtonAlignTop.Checked)
                            tmpItem.Format.LineAlignment = System.Drawing.StringAlignment.Near;
                        if (toolbarButtonAlignMiddle.Checked)
                            tmpItem.Format.LineAlignment = System.Drawing.StringAlignment.Center;
                        if (toolbarButtonAlignBottom.Checked)
                            tmpItem.Format.LineAlignment = System.Drawing.StringAlignment.Far;
                    }
                }
            }
        }
        // These run after the loop even when no text item was selected, so any toolbar action
        // marks the label changed.
        updateSelectedTracker();
        this.bNeedSave = true;
    }

    /// <summary>
    /// Loads the font toolbar from `selectedItem` and enables it. It returns early when nothing is
    /// selected.
    /// </summary>
    private void updateFontToolbar()
    {
        if (this.selectedItem == null)
            return;
        LabelEditor.ItemClass.ItemText tmpItem = selectedItem as LabelEditor.ItemClass.ItemText;
        // Both alignments are captured before any combo is written. The alignment buttons are set
        // from these captured values at the end, not from the item's live `Format`.
        StringAlignment alignment = tmpItem.Format.Alignment;
        StringAlignment lineAlignment = tmpItem.Format.LineAlignment;
        StringAlignment savedAlignment = tmpItem.Format.Alignment;
        StringAlignment savedLineAlignment = tmpItem.Format.LineAlignment;
        lineSpace.Value = tmpItem.LineSpace;
            toolbarText.Enabled = true;
            // The font and size handlers are detached while the combos are filled. Otherwise
            // `updateFont` would run with the old style buttons, which are only updated below, and
            // push them onto every selected item.
            toolbarComboBoxFont.SelectedIndexChanged -= new System.EventHandler(this.toolbarComboBoxFont_SelectedIndexChanged);
            if (tmpItem is LabelEditor.ItemClass.ItemSerial)
            {
                toolbarComboBoxSize.TextChanged -= new System.EventHandler(this.toolbarComboBoxSize_TextChanged);
                // Serial items show the size rounded to a whole number, for example 10.6 becomes
                // Floor(11.1) = 11 and 10.4 becomes Floor(10.9) = 10. Other text items show the
                // exact size.
                toolbarComboBoxSize.Text = System.Math.Floor(tmpItem.Font.Size + 0.5f).ToString();
                this.toolbarComboBoxSize.TextChanged += new System.EventHandler(this.toolbarComboBoxSize_TextChanged);
                // A vertical font is shown with the same "@" prefix that `updateFont` strips and
                // turns back into `bVert`.
                if (tmpItem.Font.GdiVerticalFont)
                    toolbarComboBoxFont.Text = "@" + tmpItem.Font.FontFamily.Name;
                else
                    toolbarComboBoxFont.Text = tmpItem.Font.FontFamily.Name;
            }
            else
            {
                toolbarComboBoxSize.TextChanged -= new System.EventHandler(this.toolbarComboBoxSize_TextChanged);
                // For other text items the size text is the exact `float`, so typed values like
                // 10.5 survive a reload.
                toolbarComboBoxSize.Text = tmpItem.Font.Size.ToString();
                this.toolbarComboBoxSize.TextChanged += new System.EventHandler(this.toolbarComboBoxSize_TextChanged);
                if (tmpItem.Font.GdiVerticalFont)
                    toolbarComboBoxFont.Text = "@" + tmpItem.Font.FontFamily.Name;
                else
                {
                    toolbarComboBoxFont.Text = tmpItem.Font.FontFamily.Name;
                    // For non-vertical, non-serial items the captured alignments are written back
                    // into `Format` after the font combo is set.
                    tmpItem.Format.Alignment = savedAlignment;
                    tmpItem.Format.LineAlignment = savedLineAlignment;
                }
            }
            this.toolbarComboBoxFont.SelectedIndexChanged += new System.EventHandler(this.toolbarComboBoxFont_SelectedIndexChanged);

            // The style buttons mirror the font's actual flags. This runs after the handlers are
            // re-attached, but toggling these buttons raises no combo events.
            toolbarButtonFontBold.Checked = tmpItem.Font.Bold;
            toolbarButtonFontItalic.Checked = tmpItem.Font.Italic;
            toolbarButtonFontUnderline.Checked = tmpItem.Font.Underline;
            toolbarButtonFontStroke.Checked = tmpItem.Font.Strikeout;

            // All six alignment buttons are cleared first. The captured alignments then check
            // exactly one button in each group.
            toolbarButtonAlignLeft.Checked = false;
            toolbarButtonAlignCenter.Checked = false;
            toolbarButtonAlignRight.Checked = false;
            toolbarButtonAlignTop.Checked = false;
            toolbarButtonAlignMiddle.Checked = false;
            toolbarButtonAlignBottom.Checked = false;

            if (alignment == StringAlignment.Near)
                toolbarButtonAlignLeft.Checked = true;
            if (alignment == StringAlignment.Center)
                toolbarButtonAlignCenter.Checked = true;
            if (alignment == StringAlignment.Far)
                toolbarButtonAlignRight.Checked = true;

            if (lineAlignment == StringAlignment.Near)
                toolbarButtonAlignTop.Checked = true;
            if (lineAlignment == StringAlignment.Center)
                toolbarButtonAlignMiddle.Checked = true;
            if (lineAlignment == StringAlignment.Far)
                toolbarButtonAlignBottom.Checked = true;
    }

    /// <summary>
    /// Resets the toolbar to its defaults: no styles, left and top alignment. The toolbar stays
    /// disabled until `updateFontToolbar` enables it for a selected item.
    /// </summary>
    private void initFontToolBar()
    {
        toolbarButtonFontBold.Checked = false;
        toolbarButtonFontItalic.Checked = false;
        toolbarButtonFontUnderline.Checked = false;
        toolbarButtonFontStroke.Checked = false;
        
        toolbarButtonAlignLeft.Checked = true ;
        toolbarButtonAlignCenter.Checked = false;
        toolbarButtonAlignRight.Checked = false;

        toolbarButtonAlignTop.Checked = true;
        toolbarButtonAlignMiddle.Checked = false;
        toolbarButtonAlignBottom.Checked = false;
        
        toolbarText.DisableMenuShadow = true;
        toolbarText.Enabled = false;
    }
    /// <summary>
    /// Combo entry n maps to sub-item n + 1, because `SubItems[0]` of a `ListViewItem` is the row's
    /// own text. For example, index 2 sets `SelectedField` 3 and copies column 3 of row `dbSelect`
    /// into the item's `Text`.
    /// </summary>
    private void comboBoxField_SelectedIndexChanged(object sender, EventArgs e)
    {
        ComboBox cb = sender as ComboBox;
        LabelEditor.ItemClass.ItemField tmpItem = selectedItem as LabelEditor.ItemClass.ItemField;

        tmpItem.SelectedField = cb.SelectedIndex + 1;
        tmpItem.Text = dbListView.Items[dbSelect].SubItems[tmpItem.SelectedField].Text;
        updateSelectedTracker();
        this.bNeedSave = true;
    }

    /// <summary>
    /// Stroke width is written only for rectangles, ellipses and lines. Any other selected item is
    /// just repainted and marked changed.
    /// </summary>
    private void numericStrokeWidth_ValueChanged(object sender, EventArgs e)
    {
        NumericUpDown num = sender as NumericUpDown;
        
        if (selectedItem is LabelEditor.ItemClass.ItemRect)
        {
            LabelEditor.ItemClass.ItemRect rect = selectedItem as LabelEditor.ItemClass.ItemRect;
            rect.StrokeWidth = (System.Single)num.Value; 
        }
        else if (selectedItem is LabelEditor.ItemClass.ItemEllipse)
        {
            LabelEditor.ItemClass.ItemEllipse ellipse = selectedItem as LabelEditor.ItemClass.ItemEllipse;
            ellipse.StrokeWidth = (System.Single)num.Value;
        }
        else if (selectedItem is LabelEditor.ItemClass.ItemLine)
        {
            LabelEditor.ItemClass.ItemLine line = selectedItem as LabelEditor.ItemClass.ItemLine;
            line.StrokeWidth = (System.Single)num.Value;
        }
        selectedItem.Invalidate();
        this.bNeedSave = true;
    }

    /// <summary>
    /// The corner radius is clamped to a third of the shorter side, using integer division. For a
    /// 90x60 rectangle, `len` is 60 and the cap is 20, so a spinner value of 35 is stored as 20.
    /// For a 10-pixel side the cap is 3.
    /// </summary>
    private void numericRectRound_ValueChanged(object sender, EventArgs e)
    {
        if (selectedItem is LabelEditor.ItemClass.ItemRect)
        {
            LabelEditor.ItemClass.ItemRect rect = selectedItem as LabelEditor.ItemClass.ItemRect;
            int round = (int)numericRectRound.Value;
            int len = rect.Width>rect.Height?rect.Height:rect.Width;
            if(round>(len/3))
                round = len/3;
            rect.Round = round; 
            updateSelectedTracker();
            this.bNeedSave = true;
        }

    }

    /// <summary>
    /// Combo index 0 to 3 maps to the four line directions in that order. Any other index leaves
    /// `LineDirect` unchanged but still repaints and marks the label changed.
    /// </summary>
    private void comboBoxLineDirect_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (selectedItem is LabelEditor.ItemClass.ItemLine)
        {
            LabelEditor.ItemClass.ItemLine line = selectedItem as LabelEditor.ItemClass.ItemLine;

            switch (comboBoxLineDirect.SelectedIndex)
            {
                case 0:
                    line.LineDirect = LineDirections.LeftTopDiagonal;
                    break;
                case 1:
                    line.LineDirect = LineDirections.RightTopDiagonal;
                    break;
                case 2:
                    line.LineDirect = LineDirections.Horizon;
                    break;
                case 3:
                    line.LineDirect = LineDirections.Vertical;
                    break;   
            }
            line.Invalidate();
            this.bNeedSave = true;
        }

    }

    /// <summary>
    /// Keeps only digits and control characters, then writes the filtered text back. The caret is
    /// clamped to the new length, so "12a3" with the caret at 4 becomes "123" with the caret at 3.
    /// </summary>
    private void textBoxPostBarcodeText_TextChanged(object sender, EventArgs e)
    {
        System.Windows.Forms.TextBox src = sender as TextBox;
        int pos = src.SelectionStart;
        int len = src.SelectionLength;
        string refStr = string.Empty;
        foreach (char c in src.Text.ToCharArray())
        {
            if (Char.IsDigit(c) || Char.IsControl(c))
                refStr += c;
        }
        src.Text = refStr;
        src.SelectionStart = pos <= src.Text.Length ? pos : src.Text.Length;

        // When filtering leaves the box empty, the barcode item keeps its last non-empty text and
        // the label is not marked changed.
        if (src.Text == "")
            return;

        LabelEditor.ItemClass.ItemPostBarcode bc = selectedItem as LabelEditor.ItemClass.ItemPostBarcode;
        bc.strPostText = textBoxPostBarcodeText.Text;
        updateSelectedTracker();
        this.bNeedSave = true;
    }

    /// <summary>
    /// The symbology is taken from the selected entry's text, then `GenerateBarcode` rebuilds the
    /// item from it.
    /// </summary>
    private void comboBoxBarcodeType_SelectedIndexChanged(object sender, EventArgs e)
    {
        LabelEditor.ItemClass.ItemBarcode bc = selectedItem as LabelEditor.ItemClass.ItemBarcode;
        bc.symbology = comboBoxBarcodeType.SelectedItem.ToString();
        bc.GenerateBarcode();
        updateSelectedTracker();
        this.bNeedSave = true;
    }

    /// <summary>
    /// The dialog is not seeded with the barcode's current font. Cancelling returns before the item
    /// is touched.
    /// </summary>
    private void buttonBarcodeFont_Click(object sender, EventArgs e)
    {
        FontDialog fd = new FontDialog();
        if (fd.ShowDialog() != DialogResult.OK)
            return;
        LabelEditor.ItemClass.ItemBarcode bc = selectedItem as LabelEditor.ItemClass.ItemBarcode;
        bc.font = fd.Font;
        bc.GenerateBarcode();
        updateSelectedTracker();
        this.bNeedSave = true;
    }
    /// <summary>
    /// Blank or whitespace-only text is ignored, so the barcode keeps its previous code. Any other
    /// text is stored untrimmed and the barcode is regenerated.
    /// </summary>
    private void textBoxBarcodeText_TextChanged(object sender, EventArgs e)
    {
        if (textBoxBarcodeText.Text.Trim() == "")
            return;
        LabelEditor.ItemClass.ItemBarcode bc = selectedItem as LabelEditor.ItemClass.ItemBarcode;
        bc.code = textBoxBarcodeText.Text;
        bc.GenerateBarcode();
        updateSelectedTracker();
        this.bNeedSave = true;
    }
    /// <summary>
    /// Mirrors the check box into `displayStartStopChar` and regenerates the barcode so the change
    /// is drawn.
    /// </summary>
    private void checkBoxBarcodeLine_CheckedChanged(object sender, EventArgs e)
    {
        LabelEditor.ItemClass.ItemBarcode bc = selectedItem as LabelEditor.ItemClass.ItemBarcode;
        if(checkBoxBarcodeLine.Checked)
            bc.displayStartStopChar = true;
        else
            bc.displayStartStopChar = false;
        bc.GenerateBarcode();
        updateSelectedTracker();
        this.bNeedSave = true;
    }
    /// <summary>
    /// Mirrors the check box into `displayCode` and regenerates the barcode image.
    /// </summary>
    private void checkBoxBarcodeText_CheckedChanged(object sender, EventArgs e)
    {
        LabelEditor.ItemClass.ItemBarcode bc = selectedItem as LabelEditor.ItemClass.ItemBarcode;
        if(checkBoxBarcodeText.Checked)
            bc.displayCode = true;
        else
            bc.displayCode = false;
        bc.GenerateBarcode();
        updateSelectedTracker();
        this.bNeedSave = true;
    }

    /// <summary>
    /// Barcode and postal-barcode items are excluded from colouring. The dialog opens once for each
    /// other selected item until the user presses OK. If every dialog is cancelled, or no eligible
    /// item is selected, `k` ends equal to `Trackers.Count` and the method returns.
    /// </summary>
    private void StrokeColor_Click(object sender, EventArgs e)
    {
        ColorDialog  colorDialog=null;
        int k = 0;
        colorDialog = new ColorDialog();
        for (k = 0; k < trManager.Trackers.Count; k++)
        {
            Control selItem = (trManager.Trackers[k]).SelectedControl;
            if (selItem != null)
            {
                if (selItem is LabelEditor.ItemClass.ItemBarcode || selItem is LabelEditor.ItemClass.ItemPostBarcode)
                    continue;
                colorDialog.AllowFullOpen = true;
                if (colorDialog.ShowDialog() == DialogResult.OK)
                    break;
            }
        }
        if (k == trManager.Trackers.Count)
            return;

        // The chosen colour goes to every eligible selected item. Gradient items take it as their
        // start colour, and all others as `StrokeColor` through the `ItemBase` cast.
        for (k = 0; k < trManager.Trackers.Count; k++)
        {
            Control selItem = (trManager.Trackers[k]).SelectedControl;
            if (selItem != null)
            {
                if (selItem is LabelEditor.ItemClass.ItemBarcode || selItem is LabelEditor.ItemClass.ItemPostBarcode)
                    continue;
                if (selItem is LabelEditor.ItemClass.ItemGrad)
                    (selItem as LabelEditor.ItemClass.ItemGrad).ColorStart = colorDialog.Color;
                else
                    ((LabelEditor.ItemClass.ItemBase)selItem).StrokeColor = colorDialog.Color;
            }
        }
        updateSelectedTracker();
        this.bNeedSave = true;
    }

    /// <summary>
    /// Uses the same dialog loop as `StrokeColor_Click`: barcode items are skipped, and the method
    /// returns if OK is never pressed.
    /// </summary>
    private void FillColor_Click(object sender, EventArgs e)
    {
        ColorDialog  colorDialog=null;
        int k = 0;
        colorDialog = new ColorDialog();
        for (k = 0; k < trManager.Trackers.Count; k++)
        {
            Control selItem = (trManager.Trackers[k]).SelectedControl;
            if (selItem != null)
            {
                if (selItem is LabelEditor.ItemClass.ItemBarcode || selItem is LabelEditor.ItemClass.ItemPostBarcode)
                    continue;
                colorDialog.AllowFullOpen = true;
                if (colorDialog.ShowDialog() == DialogResult.OK)
                    break;
            }
        }
        if (k == trManager.Trackers.Count)
            return;
        // Gradient items take the colour as their end colour. Tables colour only the cell range
        // currently selected in `panelPropTable`. Other items get it as `FillColor`. The tracker
        // is refreshed after each item.
        for (k = 0; k < trManager.Trackers.Count; k++)
        {
            Control selItem = (trManager.Trackers[k]).SelectedControl;
            if (selItem != null)
            {
                if (selItem is LabelEditor.ItemClass.ItemBarcode || selItem is LabelEditor.ItemClass.ItemPostBarcode)
                    continue;
                
                if (selItem is LabelEditor.ItemClass.ItemGrad)
                {
                    (selItem as LabelEditor.ItemClass.ItemGrad).ColorEnd = colorDialog.Color;
                }
                else if (selItem is LabelEditor.ItemClass.ItemTable)
                {
                    Point ptBegin = new Point();
                    Point ptEnd = new Point();
                    panelPropTable.GetSelectPoint(ref ptBegin, ref ptEnd);
                    (selItem as LabelEditor.ItemClass.ItemTable).SetSeletedCellColor(ptBegin, ptEnd, colorDialog.Color);
                }
                else
                {
                    ((LabelEditor.ItemClass.ItemBase)selItem).FillColor = colorDialog.Color;
                }
                updateSelectedTracker();
            }
        }
        this.bNeedSave = true;
    }

    /// <summary>
    /// Owner-draws the fill-pattern combo. Each entry gets a light-blue frame, then index 0 is
    /// filled white and indices 1 to 6 use hatch patterns on white. This order must match the
    /// `fillShape` numbers stored by `comboBoxFillShape2_SelectedIndexChanged`.
    /// </summary>
    private void comboBoxFillShape2_DrawItem(object sender, DrawItemEventArgs e)
    {
        System.Drawing.Graphics g=e.Graphics;
        System.Drawing.Rectangle rect = e.Bounds;
        System.Drawing.Color framecolor=System.Drawing.Color.FromArgb(191,219,255);
        if (e.Index >= 0)
        {
            using (System.Drawing.SolidBrush frameBrush = new System.Drawing.SolidBrush(framecolor))
            using (System.Drawing.Pen framePen = new System.Drawing.Pen(frameBrush, 4))
                g.DrawRectangle(framePen, rect);

            switch (e.Index)
            {
                case 0:
                    using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(System.Drawing.Color.White)) g.FillRectangle(brush, rect);
                    break;
                case 1:
                    using (System.Drawing.Brush brush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.Horizontal, framecolor, System.Drawing.Color.White)) g.FillRectangle(brush, rect);
                    break;
                case 2:
                    using (System.Drawing.Brush brush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.Vertical, framecolor, System.Drawing.Color.White)) g.FillRectangle(brush, rect);
                    break;
                case 3:
                    using (System.Drawing.Brush brush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal, framecolor, System.Drawing.Color.White)) g.FillRectangle(brush, rect);
                    break;
                case 4:
                    using (System.Drawing.Brush brush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, framecolor, System.Drawing.Color.White)) g.FillRectangle(brush, rect);
                    break;
                case 5:
                    using (System.Drawing.Brush brush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.Cross, framecolor, System.Drawing.Color.White)) g.FillRectangle(brush, rect);
                    break;
                case 6:
                    using (System.Drawing.Brush brush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.DiagonalCross, framecolor, System.Drawing.Color.White)) g.FillRectangle(brush, rect);
                    break;
            }

        }
        this.bNeedSave = true;
    }
    /// <summary>
    /// Owner-draws the stroke-style combo as a 2-pixel line across the vertical middle of each
    /// entry. Indices 1 to 4 pick a dash style, and index 0 or anything above 4 stays solid. For
    /// bounds with Y = 20 and Height = 16, the line is drawn at y = 28.
    /// </summary>
    private void comboBoxStrokeShape2_DrawItem(object sender, DrawItemEventArgs e)
    {
        System.Drawing.Graphics g = e.Graphics;
        System.Drawing.Rectangle rect = e.Bounds;
        System.Drawing.Color framecolor = System.Drawing.Color.FromArgb(191, 219, 255);
        if (e.Index >= 0)
        {
            System.Drawing.Pen pen = new System.Drawing.Pen(framecolor, 2);
            
            using (System.Drawing.SolidBrush frameBrush = new System.Drawing.SolidBrush(framecolor))
            using (System.Drawing.Pen framePen = new System.Drawing.Pen(frameBrush, 4))
                g.DrawRectangle(framePen, rect);

            switch (e.Index)
            {
                case 1:
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash ;
                    break;
                case 2:
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot ;
                    break;
                case 3:
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot ;
                    break;
                case 4:
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot ;
                    break;
            }
            g.DrawLine(pen, new System.Drawing.Point(rect.Left, rect.Y + rect.Height / 2), new System.Drawing.Point(rect.Right, rect.Y + rect.Height / 2));
            pen.Dispose();
        }
    }

    /// <summary>
    /// The fill-pattern index is stored directly in the ellipse's `fillShape`, so it uses the same
    /// numbering as the previews drawn in `comboBoxFillShape2_DrawItem`.
    /// </summary>
    private void comboBoxFillShape2_SelectedIndexChanged(object sender, EventArgs e)
    {
        LabelEditor.ItemClass.ItemEllipse ellipse = selectedItem as LabelEditor.ItemClass.ItemEllipse;
        ellipse.fillShape = comboBoxFillShape2.SelectedIndex;
        ellipse.Invalidate();
        this.bNeedSave = true;
    }
    }
}
