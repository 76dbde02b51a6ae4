/*
 * xUnit tests that drive the label editor through an EditorSession. The session runs the form's
 * handlers by name, reads its state by name through the indexer, and answers the next dialog of a
 * type with Answer, which must be registered before the command that opens that dialog. Each test
 * inserts items through the insert commands, changes them through the property panels and
 * toolbars, and checks both the items' values and their pixels. The pixels come from helpers that
 * render the whole sheet, render one item off-screen, or capture the live screen. Screen captures
 * and real clicks need the window visible and its messages pumped first.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LabelEditor;
using LabelEditor.Controls;
using LabelEditor.Dialog;
using LabelEditor.ItemClass;
using MoBuilderTrackerControlLibrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each test opens its own EditorSession in a using block, so no label, list or selection
    /// carries over from one test to the next.
    /// </summary>
    public class EditorItemTests
    {
        // The current sheet as the preview and printing draw it.
        static byte[] Sheet(EditorSession editor)
        {
            // The first entry of pageList is cast to the preview panel. The cast fails if another
            // kind of page is first, and the page object is null once the project is closed, so
            // Sheet needs an open project.
            PreviewPanel preview = (PreviewPanel)((PageObject)editor["pageObject"]).pageList[0];
            // The canvas has a fixed size, so two results differ only when the drawing differs,
            // never because of the bitmap's size.
            using (Bitmap bmp = new Bitmap(900, 1200))
            using (MemoryStream png = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    preview.DrawPreview(g, true);
                // PNG is lossless, so Assert.NotEqual on two results taken around an edit shows
                // that the drawn pixels changed.
                bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                return png.ToArray();
            }
        }

        [Fact]
        public void TextIsInsertedAndEditedInPlace()
        {
            using (EditorSession editor = new EditorSession())
            {
                // The insert command opens an in-place TextBox over the new ItemText, and that
                // TextBox starts with the item's own text.
                editor.Run("문자열S_OnExecuteCommand");
                TextBox box = (TextBox)editor["inputText"];
                Assert.NotNull(box);
                ItemText item = (ItemText)editor["selectedItem"];
                Assert.Equal(item.Text, box.Text);
                box.Text = "Hello";
                // A mouse-down on the label commits the open editor: the TextBox is removed
                // (inputText becomes null) and its text is written into the item, which stays on
                // the current label.
                editor.Run("Label_MouseDown", editor.Form.CurrentLabel, null);
                Assert.Null(editor["inputText"]);
                Assert.Equal("Hello", item.Text);
                Assert.Same(editor.Form.CurrentLabel, item.Parent);

                editor.Run("워드아트S_OnExecuteCommand");
                ItemWordArt art = (ItemWordArt)editor["selectedItem"];
                ((TextBox)editor["inputText"]).Text = "Round and round";
                editor.Run("Label_MouseDown", editor.Form.CurrentLabel, null);
                Assert.Equal("Round and round", art.Text);
                // This snapshot is taken with the word art at type index 1, its starting type as
                // asserted below, so the comparison at the end shows the effect of type 0 and a
                // 90-degree angle.
                byte[] circle = Sheet(editor);
                // Selecting the item loads its values into the word-art toolbar. Setting the combo
                // and the angle afterwards writes straight to the item, with no commit step.
                editor.Run("Item_MouseDown", art, null);
                ComboBox type = (ComboBox)editor["toolbarComboBoxWordArtType"];
                Assert.Equal(1, type.SelectedIndex);
                type.SelectedIndex = 0;
                ((NumericUpDown)editor["toolbarWordArtAngleUpDown"]).Value = 90;
                Assert.Equal(0, art.Type);
                Assert.Equal(90f, art.Angle);
                Assert.NotEqual(circle, Sheet(editor));

                // With the project closed, the edit tools that need a label are off, word art and table too.
                editor.Answer<Form>(prompt => prompt.DialogResult = DialogResult.No);
                // The close command raises a Form prompt while it runs, and that prompt is
                // answered No; afterwards no page object is left.
                editor.Run("닫기O_OnExecuteCommand");
                Assert.Null(editor["pageObject"]);
                Assert.False(((BCGSoft.ControlBars.ToolbarButton)editor["btnToolWordArt"]).Enabled);
                Assert.False(((BCGSoft.ControlBars.ToolbarButton)editor["btnToolTable"]).Enabled);
            }
        }

        [Fact]
        public void SerialIsSetInItsPanelAndNumberedAcrossLabelsWhenCopiedToAll()
        {
            using (EditorSession editor = new EditorSession())
            {
                // A serial is edited in its panel rather than in place, so no inputText TextBox
                // appears.
                editor.Run("일련번호S_OnExecuteCommand");
                ItemSerial serial = (ItemSerial)editor["selectedItem"];
                Assert.Null(editor["inputText"]);
                ((TextBox)editor["textBoxSerialStart"]).Text = "7";
                ((NumericUpDown)editor["numericSerialLength"]).Value = 3;
                ((TextBox)editor["textBoxSerialFront"]).Text = "A-";
                ((TextBox)editor["textBoxSerialBack"]).Text = "-Z";
                ((RadioButton)editor["radioButtonFill1"]).Checked = true;
                // Start 7 padded to length 3 with radioButtonFill1 gives "  7" (two spaces), and
                // the front and back strings wrap it: "A-" + "  7" + "-Z".
                Assert.Equal("A-  7-Z", serial.Text);
                ((NumericUpDown)editor["numericSerialInc"]).Value = 5;
                Assert.Equal(5, serial.Increases);

                // Without data, each label's copy shows the label's own number.
                editor.Answer<Form>(box => box.DialogResult = DialogResult.Yes);
                // The copy command asks a question, answered Yes, and then fills every label of
                // the page.
                editor.Run("buttonPageCopy_Click");
                PageObject page = (PageObject)editor["pageObject"];
                // Index 0 is the label being edited, so the check starts at 1. Label i expects the
                // bare number i + 1; label 1 shows "2", with none of the front, back or padding
                // set above.
                for (int i = 1; i < page.labelContainer.Count; i++)
                {
                    LabelPanel label = (LabelPanel)page.labelContainer[i];
                    Assert.Equal((i + 1).ToString(), label.Controls.OfType<ItemSerial>().Single().Text);
                }
            }
        }

        [Fact]
        public void DataFieldsAndBoundBarcodesFollowTheRecord()
        {
            using (EditorSession editor = new EditorSession())
            {
                // With no list imported, the data-field command only shows a form, which is closed
                // here, and the label stays empty.
                bool told = false;
                editor.Answer<Form>(box => { told = true; box.Close(); });
                editor.Run("데이터베이스항목D_OnExecuteCommand");
                Assert.True(told);
                Assert.Empty(editor.Form.CurrentLabel.Controls);

                string list = Path.GetTempFileName();
                // A header row and two records; after the import the first record is the current
                // one.
                File.WriteAllText(list, "이름,우편번호,코드\r\n홍길동,04524,111\r\n김철수,48058,222\r\n");
                // Columns 0 and 1 of the list end up as two fields on the label.
                editor.ImportList(list, new[] { 0, 1 }, 0, 1);
                LabelPanel label = editor.Form.CurrentLabel;
                // A selected item sits inside a Tracker, so fields are gathered both from the
                // label directly and from the trackers. Sorting by SelectedField puts them in
                // column order.
                ItemField[] fields = label.Controls.OfType<ItemField>().Concat(label.Controls.OfType<Tracker>().Select(t => t.SelectedControl).OfType<ItemField>()).OrderBy(f => f.SelectedField).ToArray();
                Assert.Equal(new[] { "홍길동", "04524" }, fields.Select(f => f.Text));

                editor.Run("바코드B_OnExecuteCommand");
                ItemBarcode barcode = (ItemBarcode)editor["selectedItem"];
                ((RadioButton)editor["radioButtonBarcode2"]).Checked = true;
                ((ComboBox)editor["comboBoxBarcodeField"]).SelectedIndex = 2;
                // Radio 2 binds the barcode to a field. Combo index 2 is the third column, so the
                // code is "{3}" followed by that column's value in the current record, 111.
                Assert.Equal("{3}111", barcode.code);

                editor.Run("우편번호바코드P_OnExecuteCommand");
                ItemPostBarcode post = (ItemPostBarcode)editor["selectedItem"];
                ((RadioButton)editor["radioButtonPostBarcode1"]).Checked = true;
                ((ComboBox)editor["comboBoxPostBarcodeField"]).SelectedIndex = 1;
                // Same rule for the post barcode: index 1 gives "{2}" and the record's post code.
                Assert.Equal("{2}04524", post.strPostText);

                editor.Run("일련번호S_OnExecuteCommand");
                ItemSerial serial = (ItemSerial)editor["selectedItem"];
                editor.Run("바코드B_OnExecuteCommand");
                ItemBarcode serialBarcode = (ItemBarcode)editor["selectedItem"];
                ((RadioButton)editor["radioButtonBarcode3"]).Checked = true;
                ((ComboBox)editor["comboBoxBarcodeSerial"]).SelectedIndex = 0;
                // Radio 3 binds to serial number 0. The code is "[0]" followed by that serial's
                // text, which starts at 0001.
                Assert.Equal("[0]0001", serialBarcode.code);

                // Moving to the next record updates every bound value at once: fields, both
                // barcodes, the serial (0001 to 0002) and the barcode that follows the serial.
                editor.Run("다음데이터N_OnExecuteCommand");
                Assert.Equal(new[] { "김철수", "48058" }, fields.Select(f => f.Text));
                Assert.Equal("{3}222", barcode.code);
                Assert.Equal("{2}48058", post.strPostText);
                Assert.Equal("0002", serial.Text);
                Assert.Equal("[0]0002", serialBarcode.code);

                // Selecting the barcode again restores its binding in the panel from the item.
                editor.Run("Item_MouseDown", barcode, null);
                Assert.True(((RadioButton)editor["radioButtonBarcode2"]).Checked);
                Assert.Equal(2, ((ComboBox)editor["comboBoxBarcodeField"]).SelectedIndex);
                editor.Run("Label_MouseDown", editor.Form.CurrentLabel, null);
                // The current record is now the second, so rebinding this field to column 2 shows
                // 222.
                editor.Run("Item_MouseDown", fields[0], null);
                ((ComboBox)editor["comboBoxField"]).SelectedIndex = 2;
                ((CheckBox)editor["checkBoxZipCodeLine"]).Checked = true;
                Assert.Equal("222", fields[0].Text);
                Assert.True(fields[0].ZipCodeLine);
                editor.Run("복사_OnExecuteCommand");
                editor.Run("붙혀넣_OnExecuteCommand");
                Assert.True(label.Controls.OfType<ItemField>().Last().ZipCodeLine);         // the pasted copy keeps the post-code frame
            }
        }

        // The item as it paints itself on the label.
        static Bitmap Drawn(Control item)
        {
            Bitmap bmp = new Bitmap(item.Width, item.Height);
            item.DrawToBitmap(bmp, new Rectangle(0, 0, item.Width, item.Height));
            return bmp;
        }

        // The item as the screen shows it.
        static Bitmap OnScreen(Control item)
        {
            // CopyFromScreen takes whatever is really on the display at the item's place. It is
            // correct only once the window is visible and repainted, which is why callers pump
            // messages before capturing.
            Bitmap bmp = new Bitmap(item.Width, item.Height);
            using (Graphics g = Graphics.FromImage(bmp))
                g.CopyFromScreen(item.PointToScreen(Point.Empty), Point.Empty, item.Size);
            return bmp;
        }

        /// <summary>
        /// Visits every pixel and counts those that match. GetPixel is slow, so this suits the
        /// small item bitmaps used here.
        /// </summary>
        static int Count(Bitmap bmp, System.Func<Color, bool> match)
        {
            int n = 0;
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                    if (match(bmp.GetPixel(x, y))) n++;
            return n;
        }

        [Fact]
        public void BarcodeAndPostBarcodeAreEditedInTheirPanels()
        {
            using (EditorSession editor = new EditorSession())
            {
                editor.Run("바코드B_OnExecuteCommand");
                ItemBarcode barcode = (ItemBarcode)editor["selectedItem"];
                ComboBox type = (ComboBox)editor["comboBoxBarcodeType"];
                // The type combo offers 24 symbologies.
                Assert.Equal(24, type.Items.Count);
                Assert.Equal("ABC 123456789", ((TextBox)editor["textBoxBarcodeText"]).Text);
                type.SelectedItem = "EAN-13";
                ((TextBox)editor["textBoxBarcodeText"]).Text = "4006381333931";
                ((CheckBox)editor["checkBoxBarcodeText"]).Checked = true;
                Assert.Equal("EAN-13", barcode.symbology);
                Assert.True(barcode.displayCode);
                // Strong red (R over 200, G under 50) is the colour being checked for. A 13-digit
                // EAN-13 code draws none, while "ABC", which EAN-13 cannot encode, makes red
                // appear.
                Assert.Equal(0, Count(Drawn(barcode), c => c.R > 200 && c.G < 50));
                ((TextBox)editor["textBoxBarcodeText"]).Text = "ABC";
                Assert.NotEqual(0, Count(Drawn(barcode), c => c.R > 200 && c.G < 50));

                editor.Run("우편번호바코드P_OnExecuteCommand");
                ItemPostBarcode post = (ItemPostBarcode)editor["selectedItem"];
                // With no list imported, the field-bound option of the post barcode is disabled.
                Assert.False(((RadioButton)editor["radioButtonPostBarcode1"]).Enabled);
                TextBox postText = (TextBox)editor["textBoxPostBarcodeText"];
                Assert.Equal("000000", postText.Text);
                EditorSession.Pump(() => true);
                // Non-digits are dropped as the text changes: "12a34" becomes "1234" in both the
                // box and the item.
                postText.Text = "12a34";
                Assert.Equal("1234", postText.Text);
                Assert.Equal("1234", post.strPostText);
                EditorSession.Pump(() => true);
                Assert.NotEqual(0, Count(OnScreen(post), c => c.R > 200 && c.G < 50));     // the label shows the new value
            }
        }

        // A click on a menu (menu_Click commits an open in-place editor) that runs an insert command.
        static T Insert<T>(EditorSession editor, string handler) where T : ItemBase
        {
            editor.Run("menu_Click");
            editor.Run(handler);
            // The cast throws if the command selected an item of another type.
            return (T)editor["selectedItem"];
        }

        // Clicks the control at the point on the display, as the user does.
        static void ClickAt(Control control, Point point)
        {
            // xdotool moves the real pointer, so the point is turned into screen coordinates
            // first. This needs xdotool on the path and a running display.
            point = control.PointToScreen(point);
            using (System.Diagnostics.Process xdotool = System.Diagnostics.Process.Start("xdotool", "mousemove " + point.X + " " + point.Y + " click 1"))
                xdotool.WaitForExit();
            // Waits for the tool to finish, then pumps messages until the control has focus, so
            // the click has been handled before the caller goes on.
            EditorSession.Pump(() => control.Focused);
        }

        static int Inked(Control item)
        {
            // Counts drawn ink: pixels that are not fully transparent and have a red value below
            // 128.
            return Count(Drawn(item), c => c.A > 0 && c.R < 128);
        }

        /// <summary>
        /// Setting SelectedIndex raises the combo's change handlers just as a user's pick would.
        /// </summary>
        static void Choose(EditorSession editor, string combo, int index)
        {
            ((ComboBox)editor[combo]).SelectedIndex = index;
        }

        [Fact]
        public void ShapesAreInsertedAndEditedInTheirPanels()
        {
            using (EditorSession editor = new EditorSession())
            {
                ItemLine line = Insert<ItemLine>(editor, "선L_OnExecuteCommand");
                // Direction index 2 is Horizon. Width index 3 also sets numericStrokeWidth3 and
                // the line's StrokeWidth to 3.
                Choose(editor, "comboBoxLineDirect", 2);
                Choose(editor, "comboBoxLineShape", 1);
                Choose(editor, "comboBoxLineWidth", 3);
                Assert.Equal(LineDirections.Horizon, line.LineDirect);
                Assert.Equal(1, line.strokeShape);
                Assert.Equal(3m, ((NumericUpDown)editor["numericStrokeWidth3"]).Value);
                Assert.Equal(3f, line.StrokeWidth);
                ItemLine arrow = Insert<ItemLine>(editor, "화살표A_OnExecuteCommand");
                // A new arrow starts with end cap 2.
                Assert.Equal(2, arrow.endCap);
                Choose(editor, "comboBoxLineDirect", 2);
                Choose(editor, "comboBoxLineWidth", 4);
                // Ink is measured three times: with the end cap only, with start cap 3 added, and
                // after the end cap is set to 0. The middle count must exceed both of the others
                // by more than 50 pixels.
                int head = Inked(arrow);
                Choose(editor, "comboBoxStartCap", 3);
                Assert.Equal(3, arrow.startCap);
                int both = Inked(arrow);
                Choose(editor, "comboBoxEndCap", 0);
                Assert.True(both > head + 50 && both > Inked(arrow) + 50);      // the round anchor and the arrow head are drawn
                // The arrow's settings do not reach the line inserted before it.
                Assert.Equal(LineDirections.Horizon, line.LineDirect);

                ItemRect rect = Insert<ItemRect>(editor, "사각형R_OnExecuteCommand");
                Choose(editor, "comboBoxFillShape", 5);
                Choose(editor, "comboBoxStrokeShape", 2);
                Choose(editor, "comboBoxStrokeWidth", 3);
                Assert.Equal(new[] { 5, 2 }, new[] { rect.fillShape, rect.strokeShape });
                Assert.Equal(3f, rect.StrokeWidth);
                ItemRect round = Insert<ItemRect>(editor, "둥근사각형E_OnExecuteCommand");
                // A rounded rectangle starts with a radius of 10. Typing 50 caps the radius at a
                // third of the item's height.
                Assert.Equal(10, round.Round);
                ((NumericUpDown)editor["numericRectRound"]).Value = 50;
                Assert.Equal(round.Height / 3, round.Round);
                // The plain rectangle keeps its own stroke width and a radius of 0.
                Assert.Equal(3f, rect.StrokeWidth);
                Assert.Equal(0, rect.Round);

                ItemEllipse ellipse = Insert<ItemEllipse>(editor, "원C_OnExecuteCommand");
                Choose(editor, "comboBoxFillShape2", 6);
                Choose(editor, "comboBoxStrokeShape2", 4);
                Choose(editor, "comboBoxStrokeWidth2", 2);
                Assert.Equal(new[] { 6, 4 }, new[] { ellipse.fillShape, ellipse.strokeShape });
                Assert.Equal(2f, ellipse.StrokeWidth);

                ItemTable table = Insert<ItemTable>(editor, "표C_OnExecuteCommand");
                // A new table has 3 rows and 3 columns.
                Assert.Equal(new[] { 3, 3 }, new[] { table.GetRowNum(), table.GetColNum() });
                // Cells dragged over in the panel's drawing (3 x 3 equal cells) take the width typed for them.
                LabelEditor.UiClass.PanelTableProp panel = (LabelEditor.UiClass.PanelTableProp)editor["panelPropTable"];
                // The panel's drag handlers are invoked directly with a drag from (10, 10) to
                // (100, 500) in its drawing. Typing 40 sets columns 0 and 1, while column 2 keeps
                // -1.
                EditorSession.Invoke(panel, "pictureTable_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                EditorSession.Invoke(panel, "pictureTable_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 100, 500, 0));
                panel.numericUpDownWidth.Value = 40;
                Assert.Equal(new float[] { 40, 40, -1 }, new[] { table.fWidth[0], table.fWidth[1], table.fWidth[2] });
                // With 2 rows the selection is clamped to cells (0, 0) to (1, 1).
                panel.numericUpDownRow.Value = 2;      // the selection shrinks with the table
                Point begin = new Point(), end = new Point();
                panel.GetSelectPoint(ref begin, ref end);
                Assert.Equal(2, table.GetRowNum());
                Assert.Equal(new[] { new Point(0, 0), new Point(1, 1) }, new[] { begin, end });
                // A click right after the one-digit column count, then Backspace, as typing starts.
                TextBox columns = (TextBox)panel.numericUpDownCol.Controls[1];
                // The x position of character index 1 is just past the single digit, so the click
                // puts the caret at the end of the text.
                ClickAt(columns, new Point(columns.GetPositionFromCharIndex(1).X, columns.Height / 2));
                Assert.Equal(1, columns.SelectionStart);        // Mono put the caret past the digit, and the key threw
                editor.Press("BackSpace");
                // Backspace removes the only digit, leaving the box empty.
                Assert.Equal("", columns.Text);

                ItemGrad grad = Insert<ItemGrad>(editor, "그라데이션_OnExecuteCommand");
                Choose(editor, "comboBoxGradDirect", 3);
                Assert.Equal(LineDirections.Vertical, grad.GradDirect);
                // Seven items: line, arrow, rectangle, rounded rectangle, ellipse, table and
                // gradient.
                Assert.Equal(7, editor.Form.CurrentLabel.Controls.Count);
            }
        }

        static string Picture(Color color, int width, int height)
        {
            // A random name in the temp folder keeps each picture's path distinct within a test.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
            using (Bitmap bmp = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb))     // 24-bit, as a JPEG or a plain RGB png
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    g.Clear(color);
                // The blue pixel at the top-left corner is a marker, used later to check where
                // rotation and flipping move that corner.
                bmp.SetPixel(0, 0, Color.Blue);
                bmp.Save(path);
            }
            return path;
        }

        // The open dialog is answered as a user types a file's path and presses Enter.
        static void OpenFile(EditorSession editor, string file)
        {
            // The answer types the file path into the folder box and raises its Enter key handler.
            // It must be registered before the command that opens the dialog.
            editor.Answer<FormOpenFileDialog>(d =>
            {
                Control folder = d.Controls.Find("textBoxFolder", true)[0];
                folder.Text = file;
                EditorSession.Invoke(d, "textBoxFolder_KeyDown", folder, new KeyEventArgs(Keys.Enter));
            });
        }

        [Fact]
        public void ImageIsInsertedAndAdjusted()
        {
            using (EditorSession editor = new EditorSession())
            {
                string red = Picture(Color.Red, 40, 20), green = Picture(Color.Lime, 20, 40);
                OpenFile(editor, red);
                ItemImage image = Insert<ItemImage>(editor, "이미지I_OnExecuteCommand");
                Assert.Equal(red, image.FileName);
                // The item takes the picture's own size, 40 by 20.
                Assert.Equal(new Size(40, 20), image.Size);
                EditorSession.Pump(() => true);
                Assert.NotEqual(0, Count(OnScreen(image), c => c.R > 200 && c.G < 50));     // the canvas shows the picture

                editor.Run("이미지시계방향회전_OnExecuteCommand");
                // Clockwise rotation swaps the size to 20 by 40. The marker moves from the
                // top-left to the top-right corner, x 19 and y 0.
                Assert.Equal(new Size(20, 40), image.Size);
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)image.Image).GetPixel(19, 0).ToArgb());
                editor.Run("이미지수직뒤집기_OnExecuteCommand");
                // A vertical flip then moves the marker from (19, 0) to the bottom row, (19, 39).
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)image.Image).GetPixel(19, 39).ToArgb());

                LabelEditor.UiClass.PanelImageProp panel = (LabelEditor.UiClass.PanelImageProp)editor["panelPropImage"];
                Assert.True(panel.Visible);
                panel.checkBoxGray.Checked = true;
                Color grey = Drawn(image).GetPixel(10, 20);
                // Grey output has equal R, G and B. A value above zero shows that the red picture
                // turned grey rather than black.
                Assert.True(grey.R == grey.G && grey.G == grey.B && grey.R > 0);
                panel.trackBarTransparent.Value = 0;
                Assert.Equal(0f, image.fTransparent);
                // Changing grey and transparency leaves the file name as it was.
                Assert.Equal(red, image.FileName);

                OpenFile(editor, green);
                // The file button opens the same dialog, so the answer registered just before
                // picks the green picture. The item keeps its rotated 20 by 40 size, which the new
                // picture matches.
                panel.buttonFileSel.PerformClick();
                Assert.Equal(green, image.FileName);
                Assert.Equal(new Size(20, 40), image.Image.Size);
                panel.checkBoxGray.Checked = false;
                panel.trackBarTransparent.Value = 10;
                EditorSession.Pump(() => true);
                Assert.NotEqual(0, Count(OnScreen(image), c => c.G > 200 && c.R < 50));     // the new picture, as large as the item, is on the canvas too

                // A picture wider than the label is fitted into it, 5 px from each side.
                OpenFile(editor, Picture(Color.Red, 1000, 30));
                ItemImage wide = Insert<ItemImage>(editor, "이미지I_OnExecuteCommand");
                // The label is clicked first, so the new item is no longer selected when its
                // bounds are read.
                editor.Run("Label_MouseDown", editor.Form.CurrentLabel, null);
                // Only the width is fitted; the height stays the picture's 30.
                Assert.Equal(new Rectangle(5, 19, editor.Form.CurrentLabel.Width - 10, 30), wide.Bounds);
            }
        }

        // Drags a rubber band over the whole label, as the mouse does.
        static void SelectAll(EditorSession editor)
        {
            LabelPanel label = editor.Form.CurrentLabel;
            // Down at the corner, move to the opposite corner, then up: the band needs all three
            // steps in this order to select.
            editor.Run("Label_MouseDown", label, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            editor.Run("Label_MouseMove", label, new MouseEventArgs(MouseButtons.Left, 0, label.Width, label.Height, 0));
            editor.Run("Label_MouseUp", label, new MouseEventArgs(MouseButtons.Left, 1, label.Width, label.Height, 0));
        }

        [Fact]
        public void TextIsFormattedFromTheFormatToolbar()
        {
            using (EditorSession editor = new EditorSession())
            {
                ItemText first = Insert<ItemText>(editor, "문자열S_OnExecuteCommand");
                ((TextBox)editor["inputText"]).Text = "Line one\ntwo";              // Mono's TextBox breaks lines with "\n"
                ItemSerial serial = Insert<ItemSerial>(editor, "일련번호S_OnExecuteCommand");
                SelectAll(editor);
                // The band selects both items, so there is one tracker for each.
                Assert.Equal(2, ((TrackerManager)editor["trManager"]).Trackers.Count);
                ((ComboBox)editor["toolbarComboBoxSize"]).Text = "20";
                editor.Run("toolbarText_ExecuteCommand", editor["toolbarButtonFontBold"], null);
                editor.Run("toolbarText_ExecuteCommand", editor["toolbarButtonAlignCenter"], null);
                editor.Run("toolbarText_ExecuteCommand", editor["toolbarButtonAlignMiddle"], null);
                // ItemSerial is used as an ItemText here, so the toolbar's size, bold and
                // alignment apply to the serial just as to the text.
                foreach (ItemText item in new ItemText[] { first, serial })
                {
                    Assert.Equal(20f, item.Font.Size);
                    Assert.True(item.Font.Bold);
                    Assert.Equal(StringAlignment.Center, item.Format.Alignment);
                }
                foreach (string typed in new[] { "x", "0" })                        // a size being typed or mistyped keeps the items' own
                    ((ComboBox)editor["toolbarComboBoxSize"]).Text = typed;
                Assert.Equal(20f, serial.Font.Size);

                editor.Run("Label_MouseDown", editor.Form.CurrentLabel, null);
                editor.Run("Item_MouseDown", first, null);
                editor.Run("복사_OnExecuteCommand");
                editor.Run("붙혀넣_OnExecuteCommand");
                // The pasted copy is the last ItemText on the label. Aligning it left must leave
                // the original centred.
                editor.Run("Item_MouseDown", editor.Form.CurrentLabel.Controls.OfType<ItemText>().Last(), null);
                editor.Run("toolbarText_ExecuteCommand", editor["toolbarButtonAlignLeft"], null);
                Assert.Equal(StringAlignment.Center, first.Format.Alignment);       // the pasted copy has its own alignment
                editor.Run("Item_MouseDown", first, null);
                ComboBox font = (ComboBox)editor["toolbarComboBoxFont"];
                // A family name prefixed with "@" selects the vertical form of the font, and the
                // bold style already set is kept.
                font.SelectedItem = "@" + first.Font.FontFamily.Name;
                Assert.True(first.Font.GdiVerticalFont);
                Assert.True(first.Font.Bold);
                ((NumericUpDown)editor["lineSpace"]).Value = 4;
                Assert.Equal(4, first.LineSpace);

                // The font dialog's answer sets DejaVu Sans 14, regular, and then presses OK.
                AnswerDialog<FontDialog>(editor, d => d.Font = new Font("DejaVu Sans", 14));
                editor.Run("buttonFontSel_Click");
                Assert.Equal(14f, first.Font.Size);
                // The chosen size is written back to the toolbar's size combo.
                Assert.Equal("14", ((ComboBox)editor["toolbarComboBoxSize"]).Text);
                Assert.False(first.Font.Bold);                                      // as chosen, not the toolbar's old style
                byte[] spaced = Sheet(editor);
                ((NumericUpDown)editor["lineSpace"]).Value = 10;
                // Line spacing changes the drawn sheet, so the two renders differ.
                Assert.NotEqual(spaced, Sheet(editor));                             // the typed lines move apart
                editor.Run("복사_OnExecuteCommand");
                editor.Run("붙혀넣_OnExecuteCommand");
                Assert.Equal(10, editor.Form.CurrentLabel.Controls.OfType<ItemText>().Last().LineSpace);      // and so do the pasted copy's
            }
        }

        // Mono shows a common dialog (colour, font) as a form; it is answered by setting its value and pressing OK.
        static void AnswerDialog<T>(EditorSession editor, System.Action<T> choose) where T : CommonDialog
        {
            editor.Answer<Form>(d =>
            {
                // The form keeps its dialog in a private field named owner, read by reflection.
                // The call throws if that field is missing or holds another dialog type.
                choose((T)d.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d));
                // The button is found by its text "OK", and pressing it returns the chosen value.
                d.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            });
        }

        static void PickColor(EditorSession editor, Color color)
        {
            // Registers the colour to pick; the call that opens the dialog must come after it.
            AnswerDialog<ColorDialog>(editor, d => d.Color = color);
        }

        [Fact]
        public void ColoursApplyToTheSelectedItemsButBarcodes()
        {
            using (EditorSession editor = new EditorSession())
            {
                ItemText text = Insert<ItemText>(editor, "문자열S_OnExecuteCommand");
                ItemRect rect = Insert<ItemRect>(editor, "사각형R_OnExecuteCommand");
                ItemGrad grad = Insert<ItemGrad>(editor, "그라데이션_OnExecuteCommand");
                ItemBarcode barcode = Insert<ItemBarcode>(editor, "바코드B_OnExecuteCommand");
                // The barcode's stroke colour is kept so it can be shown unchanged after the
                // colour picks.
                Color barcodeStroke = barcode.StrokeColor;
                SelectAll(editor);
                PickColor(editor, Color.Red);
                editor.Run("StrokeColor_Click");
                PickColor(editor, Color.Yellow);
                editor.Run("FillColor_Click");
                // Stroke colour goes to the text's and the rectangle's stroke and to the
                // gradient's start colour. Fill colour goes to the rectangle's fill and the
                // gradient's end colour.
                Assert.Equal(new[] { Color.Red, Color.Red, Color.Red }, new[] { text.StrokeColor, rect.StrokeColor, grad.ColorStart });
                Assert.Equal(new[] { Color.Yellow, Color.Yellow }, new[] { rect.FillColor, grad.ColorEnd });
                // The barcode is selected too, yet it keeps its stroke and a white fill.
                Assert.Equal(new[] { barcodeStroke, Color.White }, new[] { barcode.StrokeColor, barcode.FillColor });
                editor.Run("Label_MouseDown", editor.Form.CurrentLabel, null);
                Bitmap gradient = Drawn(grad);
                Color left = gradient.GetPixel(0, 50), right = gradient.GetPixel(grad.Width - 1, 50);
                // Row 50 runs from red at the left edge to yellow at the right edge, where yellow
                // has both R and G high.
                Assert.True(left.R > 240 && left.G < 16 && right.R > 240 && right.G > 240, left + " to " + right);

                ItemTable table = Insert<ItemTable>(editor, "표C_OnExecuteCommand");
                PickColor(editor, Color.Blue);
                editor.Run("FillColor_Click");
                Bitmap drawn = Drawn(table);
                // The fill lands on the top-left cell only, not the bottom-right one.
                Assert.Equal(Color.Blue.ToArgb(), drawn.GetPixel(5, 5).ToArgb());
                Assert.NotEqual(Color.Blue.ToArgb(), drawn.GetPixel(table.Width - 5, table.Height - 5).ToArgb());
                editor.Run("복사_OnExecuteCommand");
                editor.Run("붙혀넣_OnExecuteCommand");
                Assert.Equal(Color.Blue.ToArgb(), Drawn(editor.Form.CurrentLabel.Controls.OfType<ItemTable>().Last()).GetPixel(5, 5).ToArgb());    // the pasted copy keeps its cell colours
            }
        }
    }
}
