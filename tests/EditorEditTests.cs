/*
 * Drives a live main window through EditorSession: it runs command and event handlers by name,
 * reads private fields through the session's indexer, and presses keys. Mouse input is simulated
 * by calling Control's protected OnMouseDown, OnMouseMove and OnMouseUp through reflection after
 * the real cursor is moved to the same point. Selection is read from the TrackerManager, whose
 * Tracker frames surround the selected items. ReadOut reads the four position boxes. Each test
 * opens its own session, so the clipboard, the undo stack and the imported list carry over only
 * within one test. The expected numbers trace from where a new item is placed, at 19,19.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LabelEditor;
using LabelEditor.Dialog;
using LabelEditor.ItemClass;
using MoBuilderTrackerControlLibrary;
using Xunit;

namespace Tests
{
    // Editing jobs of the main window: selection, arrange, clipboard, undo, data list, pages, view.
    public class EditorEditTests
    {
        /// <summary>
        /// The cursor goes to the same point in screen coordinates first, so a handler reading
        /// Cursor.Position sees the point carried by the event.
        /// </summary>
        static void Mouse(Control target, string what, Point at)
        {
            Cursor.Position = target.PointToScreen(at);
            // what is "Down", "Move" or "Up" and picks the matching protected method. The event is
            // a single left click at the given point, in the target's coordinates.
            typeof(Control).GetMethod("OnMouse" + what, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(target, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
        }

        // A press, a move and a release on the control, as the mouse does.
        static void Drag(Control target, Point from, Point to)
        {
            Mouse(target, "Down", from);
            Mouse(target, "Move", to);
            Mouse(target, "Up", to);
            // Lets the messages queued by the handlers run before the caller checks the result.
            Application.DoEvents();
        }

        static TrackerManager Selection(EditorSession editor)
        {
            // The field holds the TrackerManager, whose Trackers list is the current selection,
            // one frame per selected item.
            return (TrackerManager)editor["trManager"];
        }

        static string ReadOut(EditorSession editor)
        {
            // Gives X, Y, W and H joined by commas, for example "19,19,118,39" for a new
            // rectangle, or "-,-,-,-" when nothing is selected.
            string[] boxes = { "textBoxLocX", "textBoxLocY", "textBoxLocW", "textBoxLocH" };
            return string.Join(",", System.Array.ConvertAll(boxes, b => ((Control)editor[b]).Text));
        }

        [Fact]
        public void ItemsAreMovedResizedRubberBandSelectedNudgedAndDeleted()
        {
            using (EditorSession editor = new EditorSession())
            {
                LabelPanel label = editor.Form.CurrentLabel;
                editor.Run("사각형R_OnExecuteCommand");
                Control rect = Selection(editor).Trackers[0].SelectedControl;
                string placed = ReadOut(editor);
                // Moving the item 50 px right takes X from 19 to 69.
                Drag(rect, new Point(10, 10), new Point(60, 10));          // move 50 px right
                Tracker frame = Selection(editor).Trackers[0];
                // Pressing 2 px inside the frame's bottom-right corner and moving 20 right and 10
                // down resizes the item from 118×39 to 138×49, with its position kept.
                Drag(frame, new Point(frame.Width - 2, frame.Height - 2), new Point(frame.Width + 18, frame.Height + 8));
                Assert.Equal("19,19,118,39 -> 69,19,138,49", placed + " -> " + ReadOut(editor));

                editor.Run("원C_OnExecuteCommand");
                editor.Run("선L_OnExecuteCommand");
                // The press near the label's bottom-right corner starts a rubber band on empty
                // space.
                Mouse(label, "Down", new Point(label.Width - 2, label.Height - 2));    // empty area: nothing selected
                Assert.Empty(Selection(editor).Trackers);
                Assert.Equal("-,-,-,-", ReadOut(editor));
                // The band runs from that corner to 1,1 and so covers the whole label, taking in
                // all three items.
                Mouse(label, "Move", new Point(1, 1));
                Mouse(label, "Up", new Point(1, 1));
                Assert.Equal(3, Selection(editor).Trackers.Count);

                editor.Run("OnKeyDown", new KeyEventArgs(Keys.Right));
                // Right moves each selected item by 1 px. A frame stands 5 px left of its item, so
                // items at 19, 19 and 69 become 20, 20 and 70, and the frames sit at 15, 15 and
                // 65.
                Assert.Equal(new[] { 15, 15, 65 }, Selection(editor).Trackers.ConvertAll(t => t.Left));
                editor.Run("OnKeyDown", new KeyEventArgs(Keys.Delete));
                Assert.Empty(label.Controls);
            }
        }

        [Fact]
        public void SelectedItemsAreAlignedCentredAndBroughtToFront()
        {
            using (EditorSession editor = new EditorSession())
            {
                LabelPanel label = editor.Form.CurrentLabel;
                editor.Run("사각형R_OnExecuteCommand");
                Control rect = Selection(editor).Trackers[0].SelectedControl;
                // The rectangle is moved to 69,49 so that it differs from the ellipse, which will
                // be placed at 19,19.
                Drag(rect, new Point(10, 10), new Point(60, 40));
                editor.Run("원C_OnExecuteCommand");
                Control ellipse = Selection(editor).Trackers[0].SelectedControl;
                editor.Run("전체선택_OnExecuteCommand");
                editor.Run("buttonAlignLeft_Click");
                // Align left brings both items to the leftmost one at X 19 (frames at 14). The
                // tops stay 19 and 49, so the frames' tops stay 14 and 44.
                Assert.Equal(new[] { 14, 14 }, Selection(editor).Trackers.ConvertAll(t => t.Left));
                Assert.Equal(new[] { 14, 44 }, Selection(editor).Trackers.ConvertAll(t => t.Top));

                editor.Run("buttonArrangeCenter_Click");
                foreach (Tracker t in Selection(editor).Trackers)
                    Assert.Equal(new Point((label.Width - t.Width) / 2, (label.Height - t.Height) / 2), t.Location);

                // The rectangle, under the newer ellipse, is brought to the front; the order applies on deselection.
                Mouse(label, "Down", new Point(1, 1));
                // Index 0 in the label's Controls is the front-most item, which here is the newer
                // ellipse.
                Assert.Equal(0, label.Controls.GetChildIndex(ellipse));
                // Pressing on the rectangle selects it alone, before the bring-to-front command
                // runs.
                Mouse(rect, "Down", new Point(1, 1));
                editor.Run("맨앞으로가져오기RToolStripMenuItem1_Click");
                Mouse(label, "Down", new Point(1, 1));
                Assert.Equal(0, label.Controls.GetChildIndex(rect));
                Assert.Equal(1, label.Controls.GetChildIndex(ellipse));
            }
        }

        [Fact]
        public void CopyPastesCloneCutMovesItemsToAnotherLabelDeleteRemoves()
        {
            using (EditorSession editor = new EditorSession())
            {
                PageObject page = (PageObject)editor["pageObject"];
                editor.Run("사각형R_OnExecuteCommand");
                Control rect = Selection(editor).Trackers[0].SelectedControl;
                editor.Run("복사_OnExecuteCommand");
                // Switches editing to the second label; the paste goes to the label current at
                // that moment.
                editor.Form.selectLabel(1);
                editor.Run("붙혀넣_OnExecuteCommand");
                LabelPanel second = (LabelPanel)page.labelContainer[1];
                Control copy = Assert.Single(second.Controls.Cast<Control>());
                Assert.NotSame(rect, copy);
                // A copy pastes a new control at the copied item's bounds, 19,19 with size 118×39.
                Assert.Equal(new Rectangle(19, 19, 118, 39), copy.Bounds);

                editor.Run("전체선택_OnExecuteCommand");
                editor.Run("잘라내기X_OnExecuteCommand");
                Assert.Empty(second.Controls);
                editor.Form.selectLabel(2);
                editor.Run("붙혀넣_OnExecuteCommand");
                // Assert.Same checks that cut and paste move the very control that was cut, not a
                // copy of it.
                Assert.Same(copy, Assert.Single(((LabelPanel)page.labelContainer[2]).Controls.Cast<Control>()));

                editor.Run("전체선택_OnExecuteCommand");
                editor.Run("복사_OnExecuteCommand");
                editor.Run("삭제_OnExecuteCommand");
                Assert.Empty(((LabelPanel)page.labelContainer[2]).Controls);
                editor.Run("붙혀넣_OnExecuteCommand");                       // a copy of the deleted item comes back where it stood
                Assert.Equal(new Rectangle(19, 19, 118, 39), Assert.Single(((LabelPanel)page.labelContainer[2]).Controls.Cast<Control>()).Bounds);
            }
        }

        [Fact]
        public void WhileTextIsEditedInPlaceCopyCutAndPasteKeysActOnItsText()
        {
            using (EditorSession editor = new EditorSession())
            {
                editor.Run("문자열S_OnExecuteCommand");                           // opens the in-place text box
                TextBox box = (TextBox)editor["inputText"];
                // Traces the clipboard: copying "label " and pasting at the end gives "label
                // sheetlabel ", and cutting the first six characters leaves "sheetlabel ".
                box.Text = "label sheet";
                box.Select(0, 6);
                editor.Press("ctrl+c");
                box.Select(box.Text.Length, 0);
                editor.Press("ctrl+v");
                box.Select(0, 6);
                editor.Press("ctrl+x");
                Assert.Equal("sheetlabel ", box.Text);
                box.Select(2, 0);                                                  // nothing selected: both keys leave all as it was
                editor.Press("ctrl+c");
                editor.Press("ctrl+x");
                editor.Press("ctrl+v");
                // With no selection, copy and cut change nothing, and the paste inserts the
                // clipboard's "label " at caret 2: "sh" + "label " + "eetlabel ".
                Assert.Equal("shlabel eetlabel ", box.Text);
                // The item being edited stays on the label inside its one Tracker.
                Assert.Single(editor.Form.CurrentLabel.Controls.OfType<Tracker>());    // the item itself stays
            }
        }

        [Fact]
        public void UndoRestoresEarlierStatesUpToTheUndoLimit()
        {
            using (EditorSession editor = new EditorSession())
            {
                editor.Run("표C_OnExecuteCommand");
                editor.Run("사각형R_OnExecuteCommand");
                Control rect = Selection(editor).Trackers[0].SelectedControl;
                // Eleven moves take X from 19 through 24, 29 and so on up to 74, and each move
                // records a state.
                for (int i = 0; i < 11; i++)
                    Drag(rect, new Point(10, 10), new Point(15, 10));     // 5 px right each time: 19 ... 74
                System.Collections.Stack states = (System.Collections.Stack)editor["undoList"];
                // The stack keeps only the 10 newest states, for X 29 to 74, so the states for 19
                // and 24 are dropped.
                Assert.Equal(10, states.Count);                             // MaxUndoNum, 10 by default

                for (int i = 0; i < 3; i++)
                    editor.Press("ctrl+z");                                 // the first pops the current state
                // The first press pops 74 without moving anything. The next two restore 69 and
                // then 64.
                Assert.Equal(new Point(64, 19), editor.Form.CurrentLabel.Controls.OfType<ItemRect>().Single().Location);
                for (int i = 0; i < 9; i++)
                    editor.Run("실행취소Z_OnExecuteCommand");
                // Only 29 through 59 remain after 64. Nine more undos run past the end of the
                // stack and stop at the oldest kept state, X 29.
                Assert.Equal(new Point(29, 19), editor.Form.CurrentLabel.Controls.OfType<ItemRect>().Single().Location);
                Assert.Single(editor.Form.CurrentLabel.Controls.OfType<ItemTable>());      // tables are kept in the states too

                // Pressing on the rectangle selects it on label 0 before the switch to label 1.
                Mouse(editor.Form.CurrentLabel.Controls.OfType<ItemRect>().Single(), "Down", new Point(1, 1));
                editor.Form.selectLabel(1);                                 // states of label 1 are not put on label 2
                editor.Run("실행취소Z_OnExecuteCommand");
                // Label 1 never had items, and undo there does not bring back label 0's states.
                Assert.Empty(editor.Form.CurrentLabel.Controls);
            }
        }

        // A list of three records, the first and the last ticked; the name and address fields are inserted.
        static ListView ImportList(EditorSession editor)
        {
            string csv = Path.Combine(Path.GetTempPath(), "edit-list.csv");
            // The list has a header line and three records. The call below ticks rows 0 and 2 (Kim
            // and Park) and, as the comment above says, inserts the name and address fields.
            File.WriteAllText(csv, "name,post,address\r\nKim,12345,Seoul\r\nLee,23456,Busan\r\nPark,34567,Daegu\r\n");
            return editor.ImportList(csv, new[] { 0, 2 }, 0, 2);
        }

        static string Texts(LabelPanel label)
        {
            // An item under edit is held in a Tracker, so its selected control is read instead.
            // The texts are sorted so the result does not depend on the label's control order.
            return string.Join(",", label.Controls.Cast<Control>().Select(c => (c is Tracker ? ((Tracker)c).SelectedControl : c).Text).OrderBy(t => t));
        }

        [Fact]
        public void ImportedTickedRecordsAreBrowsedFirstNextLast()
        {
            using (EditorSession editor = new EditorSession())
            {
                ListView records = ImportList(editor);
                PageObject page = (PageObject)editor["pageObject"];
                // The imported list becomes the page's data list itself.
                Assert.Same(records, page.dbManager);
                // Only the ticked records are kept. SubItems[1] is the name, because column 0
                // holds the current-record marker.
                Assert.Equal(new[] { "Kim", "Park" }, records.Items.Cast<ListViewItem>().Select(r => r.SubItems[1].Text));
                Assert.Equal("Kim,Seoul", Texts(editor.Form.CurrentLabel));

                editor.Run("다음데이터N_OnExecuteCommand");
                // Next shows the second ticked record, Park with Daegu.
                Assert.Equal("Daegu,Park", Texts(editor.Form.CurrentLabel));
                Assert.Equal("▶", records.Items[1].Text);
                editor.Run("처음데이터_OnExecuteCommand");
                Assert.Equal("Kim,Seoul", Texts(editor.Form.CurrentLabel));
                // First moves the "▶" marker back to row 0 and clears it from row 1.
                Assert.Equal(new[] { "▶", "" }, records.Items.Cast<ListViewItem>().Select(r => r.Text));
                editor.Run("마지막데이터E_OnExecuteCommand");
                // With two records, the last one is the same Park record that Next showed.
                Assert.Equal("Daegu,Park", Texts(editor.Form.CurrentLabel));
            }
        }

        static Bitmap Render(PreviewPanel sheet)
        {
            // A fixed 900×1200 canvas holds the whole rendered sheet for the pixel comparisons
            // below.
            Bitmap bmp = new Bitmap(900, 1200);
            using (Graphics g = Graphics.FromImage(bmp))
                sheet.DrawPreview(g, true);
            return bmp;
        }

        static bool SameCells(Bitmap a, Rectangle cellA, Bitmap b, Rectangle cellB)
        {
            // Compares the two cells pixel by pixel over cellA's size and stops at the first
            // difference. Both cells are the same label size here.
            for (int y = 0; y < cellA.Height; y++)
                for (int x = 0; x < cellA.Width; x++)
                    if (a.GetPixel(cellA.X + x, cellA.Y + y) != b.GetPixel(cellB.X + x, cellB.Y + y))
                        return false;
            return true;
        }

        [Fact]
        public void DataModeSheetPutsEachRecordIntoFieldsSerialsAndBoundBarcodes()
        {
            using (EditorSession editor = new EditorSession())
            {
                ListView records = ImportList(editor);
                editor.Run("일련번호S_OnExecuteCommand");
                editor.Run("바코드B_OnExecuteCommand");
                ((RadioButton)editor["radioButtonBarcode2"]).Checked = true;
                ((ComboBox)editor["comboBoxBarcodeField"]).SelectedIndex = 1;     // bound to the post code
                // Drags the barcode's frame 200 px right and 50 px down.
                Drag(Selection(editor).Trackers[0], new Point(100, 40), new Point(300, 90));
                editor.Run("다음데이터N_OnExecuteCommand");                        // label 0 shows record 2 as updateFields puts it

                PageObject page = (PageObject)editor["pageObject"];
                LabelPageInfo info = page.labelPageInfo;
                // The cell's size comes from the sheet's label size in millimetres, turned into
                // pixels.
                Size size = new Size(CoordSystem.MilliToPixel(info.LabelWidth), CoordSystem.MilliToPixel(info.LabelHeight));
                Rectangle first = new Rectangle(new Point(CoordSystem.MilliToPixel(info.MarginLeft), CoordSystem.MilliToPixel(info.MarginTop)), size);
                Rectangle second = first;
                // The second cell on the row starts after the left margin, the first label's width
                // and the horizontal gap.
                second.X = CoordSystem.MilliToPixel(info.MarginLeft + info.MarginHorizen + info.LabelWidth);
                PreviewPanel sheet = (PreviewPanel)page.pageList[0];
                Bitmap data = Render(sheet);
                // With no data list the preview draws every cell as the label currently appears in
                // the editor. The list is put back right after.
                page.dbManager = null;
                Bitmap design = Render(sheet);                                     // label 0 as it is
                page.dbManager = records;

                // In data mode the second cell shows record 2, which is what label 0 displays
                // after Next. The first cell, with record 1, must differ from it.
                Assert.True(SameCells(data, second, design, first));
                Assert.False(SameCells(data, first, design, first));
            }
        }

        static void AnswerMessage(EditorSession editor, DialogResult answer)
        {
            editor.Answer<Form>(box => box.DialogResult = answer);
        }

        [Fact]
        public void PagesAreAddedSwitchedFilledWithTheDesignAndDeleted()
        {
            using (EditorSession editor = new EditorSession())
            {
                PageObject page = (PageObject)editor["pageObject"];
                TabControl tabs = (TabControl)editor["tabPreview"];
                AnswerMessage(editor, DialogResult.OK);
                // OK is given to the box that comes up, but page 1 stays and there is still one
                // tab.
                editor.Run("buttonPageDel_Click");                                  // page 1 is never deleted
                Assert.Equal(1, tabs.TabCount);
                editor.Answer<AddPageDlg>(d =>
                {
                    ((NumericUpDown)EditorSession.Field(d, "numericPage")).Value = 2;
                    EditorSession.Invoke(d, "buttonOk_Click");
                });
                editor.Run("buttonPageAdd_Click");
                Assert.Equal(new[] { "1", "2", "3" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                // Three pages of 14 labels give 42 labels.
                Assert.Equal(42, page.labelContainer.Count);

                tabs.SelectedIndex = 1;                                             // page 2: its first label is edited
                // Selecting page 2 makes its first label, number 14, the one being edited.
                Assert.Same(page.labelContainer[14], editor.Form.CurrentLabel);
                tabs.SelectedIndex = 0;
                Assert.Same(page.labelContainer[0], editor.Form.CurrentLabel);
                Assert.Equal(new[] { 0, 1, 2 }, page.pageList.Cast<PreviewPanel>().Select(p => p.PrintedPageIndex));

                editor.Run("원C_OnExecuteCommand");
                AnswerMessage(editor, DialogResult.Yes);
                editor.Run("buttonPageCopy_Click");
                // Copying to all pages puts one ellipse into each of the 42 labels at 19,19 with
                // size 78×39.
                Assert.All(page.labelContainer.Cast<LabelPanel>(), l => Assert.Equal(new Rectangle(19, 19, 78, 39), Assert.Single(l.Controls.Cast<Control>()).Bounds));

                tabs.SelectedIndex = 1;
                editor.Run("사각형R_OnExecuteCommand");
                AnswerMessage(editor, DialogResult.Yes);
                editor.Run("buttonPageCopy2ThisPage_Click");
                // Copying to this page fills only page 2's labels 14 to 27. Label 13 (end of page
                // 1) and label 28 (start of page 3) keep their single ellipse, and label 27 gains
                // the rectangle.
                Assert.Equal(new[] { 1, 2, 1 }, new[] { 13, 27, 28 }.Select(n => ((LabelPanel)page.labelContainer[n]).Controls.Count));

                AnswerMessage(editor, DialogResult.Yes);
                editor.Run("buttonPageDel_Click");                                  // page 2 goes
                Assert.Equal(new[] { "1", "2" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                // Deleting page 2 removes its 14 labels, leaving 28. The tabs are renumbered 1 and
                // 2, and PrintedPageIndex becomes 0 and 1.
                Assert.Equal(28, page.labelContainer.Count);
                // The label being edited becomes the first label of whichever page is now
                // selected.
                Assert.Same(page.labelContainer[tabs.SelectedIndex * 14], editor.Form.CurrentLabel);
                Assert.All(page.labelContainer.Cast<LabelPanel>(), l => Assert.Single(l.Controls));
                Assert.Equal(new[] { 0, 1 }, page.pageList.Cast<PreviewPanel>().Select(p => p.PrintedPageIndex));
            }
        }

        [Fact]
        public void ViewMenuHidesAndShowsRulersAndToolbars()
        {
            using (EditorSession editor = new EditorSession())
            {
                Control ruler = (Control)editor["hRuler"];
                // Execute on the toolbar button hides both rulers at once and unchecks the context
                // menu's ruler item.
                EditorSession.Invoke(editor["toolbarMenuButtonRuler"], "Execute");           // View ▸ 눈금자
                Assert.False(ruler.Visible || ((Control)editor["vRuler"]).Visible);
                Assert.False(((ToolStripMenuItem)editor["toolStripMenuRuler"]).Checked);
                ((ToolStripMenuItem)editor["toolStripMenuRuler"]).PerformClick();           // context menu 눈금자
                Assert.True(ruler.Visible);
                // Showing the ruler again restores its height of 20.
                Assert.Equal(20, ruler.Height);

                // The strip field is the ToolStrip inside the image toolbar, whose visibility the
                // View command toggles.
                ToolStrip image = (ToolStrip)EditorSession.Field(editor["toolbarImage"], "strip");
                EditorSession.Invoke(editor["toolbarMenuButtonView3"], "Execute");          // View ▸ 이미지 도구모음
                Assert.False(image.Visible);
                // A second Execute shows the strip again, so the command works as a toggle.
                EditorSession.Invoke(editor["toolbarMenuButtonView3"], "Execute");
                Assert.True(image.Visible);
            }
        }
    }
}
