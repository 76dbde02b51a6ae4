/*
 * Runs the label editor's menu, toolbar and context-menu commands on the main form. These cover
 * page layout and orientation, the ruler, inserting each kind of label item, stepping through
 * database records, clipboard work, image rotation, undo, help and exit. The handlers share form
 * state: pageObject holds the page info, label containers, preview pages and database manager;
 * trManager holds the selection trackers; currLabel, selectedItem, dbSelect, clipboardItem and
 * cutPanel are also shared. Layout and record commands usually call Label_MouseDown with null
 * arguments before changing anything, and finish with updatePanels, updatePreviews or
 * updateFields. Context-menu items call the command handlers with null sender and arguments, and
 * none of those forwarded handlers reads either one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DataManager;
using LabelEditor.Controls;
using LabelEditor.Dialog;
using LabelEditor.ItemClass;
using LabelEditor.Properties;
using LabelEditor.UiClass;
using Lyquidity.UtilityLibrary.Controls;
using MoBuilderTrackerControlLibrary;

// ReSharper disable EmptyGeneralCatchClause

namespace LabelEditor
{
    public partial class MainForm : Form
    {
        #region EventHandler

        #region 페이지메뉴

        private void 용지변경P_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            // The question is built from three localized strings, and nothing changes unless the
            // user answers Yes; answering No returns before the page dialog is even created.
            DialogResult result = MessageBox.Show(getLang("msgPage", "\n") + getLang("msgPage2", "\n") + getLang("cont"), getLang("info"), MessageBoxButtons.YesNo,
                MessageBoxIcon.Exclamation);

            if (result == DialogResult.No)
                return;

            if (trManager != null)
            {
                // Runs only when a tracker manager exists, with null arguments, the same call
                // other commands make before a layout change.
                Label_MouseDown(null, null);
            }

            var dlg = new CreateProjectView();
            dlg.StartPosition = FormStartPosition.CenterParent;

            // Only OK applies the new page settings; cancelling the dialog leaves every container
            // and preview tab as it was.
            if ((dlg.ShowDialog() == DialogResult.OK))
            {
                removeTrackers(); // 잡혀있는 트래커 모두 제거


                // 라벨의 크기가 변경된 경우 샘플 미리보기의 Tab을 모두 제거한다.
                for (int i = tabPreview.TabPages.Count - 1; i >= 0; i--)
                {
                    // Walking from the last tab down keeps index i valid in both TabPages and
                    // pageList, which are removed in step; pageList must hold at least as many
                    // entries as there are tabs.
                    tabPreview.TabPages.RemoveAt(i);
                    pageObject.pageList.RemoveAt(i);

                    // Containers are grouped per preview page, so page i owns the block starting
                    // at i * GetLabelsPerPage(). For example, with 4 labels per page and 3 pages: i
                    // = 2 removes indexes 8 to 11, then i = 1 removes 4 to 7, and 0 to 3 are kept.
                    int removeIndex = i * pageObject.GetLabelsPerPage();

                    // 첫 번째 라벨(i = 0 이면서 첫 번째 라벨)이 아니면 주머니를 제거해 두어야 한다.
                    if (i != 0)
                    {
                        // removeIndex does not advance, because each RemoveAt shifts the next
                        // container of the same block down into that slot.
                        for (int j = 0; j < pageObject.GetLabelsPerPage(); j++)
                        {
                            pageObject.labelContainer.RemoveAt(removeIndex);
                        }
                    }
                }

                // After the loop only the first page's containers remain, and oldLabelNum is read
                // before pageObject.labelPageInfo is replaced. For example, going from 2x2 (4) to
                // 3x2 (6) appends two new LabelPanels, while going from 4 to 1x2 (2) runs
                // RemoveRange(2, 2) and drops indexes 2 and 3.
                int newLabelNum = dlg.pageInfo.Column*dlg.pageInfo.Row;
                int oldLabelNum = pageObject.GetLabelsPerPage();
                if (newLabelNum >= oldLabelNum)
                {
                    // 부족한 라벨 주머니를 더 만들어 준다.
                    for (int i = 0; i < newLabelNum - oldLabelNum; i++)
                    {
                        pageObject.labelContainer.Add(new LabelPanel());
                    }
                }
                else
                {
                    pageObject.labelContainer.RemoveRange(newLabelNum, oldLabelNum - newLabelNum);
                }

                // Assigned only after the container list has been resized; the loop below takes
                // its bound from GetLabelsPerPage() after this assignment.
                pageObject.labelPageInfo = dlg.pageInfo;

                for (int i = 0; i < pageObject.GetLabelsPerPage(); i++)
                {
                    LabelPanel cont = pageObject.labelContainer[i] as LabelPanel;
                    cont.labelPageInfo = pageObject.labelPageInfo;
                    // Label size in millimetres becomes pixels, and the label is centred in
                    // mainPanel. Negative offsets are clamped to 0, so a 500 px wide label in a
                    // 400 px panel gets Left = (400 - 500) / 2 = -50, which is then set to 0 and
                    // keeps it at the left edge.
                    cont.Width = CoordSystem.MilliToPixel(pageObject.labelPageInfo.LabelWidth);
                    cont.Height = CoordSystem.MilliToPixel(pageObject.labelPageInfo.LabelHeight);
                    cont.Left = (mainPanel.Width - cont.Width)/2;
                    cont.Top = (mainPanel.Height - cont.Height)/2;

                    if (cont.Left < 0)
                        cont.Left = 0;
                    if (cont.Top < 0)
                        cont.Top = 0;

                    cont.BackColor = Color.Transparent;
                    // A kept container has the handlers already; each is taken off first, so it runs once.
                    cont.MouseDown -= Label_MouseDown;
                    cont.MouseMove -= Label_MouseMove;
                    cont.MouseUp -= Label_MouseUp;
                    cont.MouseDown += Label_MouseDown;
                    cont.MouseMove += Label_MouseMove;
                    cont.MouseUp += Label_MouseUp;

                    #region - fix pos

                    // The foreach casts every child to ItemBase, so each control inside a label
                    // container must be an ItemBase; each one goes through rearrangeItem after the
                    // container has its new size.
                    foreach (ItemBase item in cont.Controls)
                    {
                        rearrangeItem(item);
                    }

                    #endregion
                }

                // 새로운 프리뷰 생성 - 미리 보기를 할 수 있다.
                previewPanel = new PreviewPanel(pageObject, 0.23f, this);
                // Only one preview page is rebuilt, added to pageList to match the single tab
                // created below.
                pageObject.pageList.Add(previewPanel);
                previewPanel.Top = 0;
                previewPanel.Left = 0;
                {
                    // count is fixed at 1, so the new tab is titled "1" and selected at index 0,
                    // and selectLabel(0) is called before the panels are refreshed.
                    int count = 1;
                    {
                        TabPage tabPage = new TabPage();
                        tabPage.Text = count.ToString();
                        tabPage.BackColor = Color.White;
                        tabPage.Controls.Add(previewPanel);
                        tabPreview.Controls.Add(tabPage);

                        tabPreview.SelectedIndex = count - 1;
                        selectLabel(0);

                        updatePanels();
                    }
                }
            }
        }

        private void 삭제_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            // With no selected trackers the command does nothing, and the save flag is left as it
            // was; trManager is expected to exist here.
            if (trManager.Trackers.Count <= 0)
                return;

            // Every selected item is deleted through the tracker manager, then Label_MouseDown and
            // updatePanels run on the emptied selection.
            trManager.DeleteAll();
            Label_MouseDown(null, null);
            updatePanels();
            bNeedSave = true;
        }

        private void 가로용지_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            if (pageObject == null)
                return;

            Label_MouseDown(null, null);

            // Toggles the landscape flag, and the rotate toolbar button's checked state is set
            // from it, so the two stay in step.
            pageObject.labelPageInfo.landScape = !pageObject.labelPageInfo.landScape;

            toolbarMenuButtonPageRotate.Checked = pageObject.labelPageInfo.landScape;

            foreach (LabelPanel label in pageObject.labelContainer)
            {
                // Width and height of every container are swapped, so a 600x300 label becomes
                // 300x600 and toggling twice restores it; the items are then rearranged to the new
                // shape before the main panel is relocated.
                int tmp = label.Width;
                label.Width = label.Height;
                label.Height = tmp;
                foreach (ItemBase i in label.Controls)
                {
                    rearrangeItem(i);
                }
            }

            relocateMainPanel();
            updatePanels();
            bNeedSave = true;
        }

        private void 세로방향변환V_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            if (pageObject == null)
                return;

            Label_MouseDown(null, null);

            updatePanels();
            bNeedSave = true;
        }

        #endregion

        #region 확대축소메뉴

        private void 확대_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            MessageBox.Show("개발 중 입니다.");
        }

        private void 실제크기Z_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            MessageBox.Show("개발 중 입니다.");
        }

        private void 축소O_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            MessageBox.Show("개발 중 입니다.");
        }

        private void 눈금자E_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            // Showing the ruler gives the first column and row of mainTablePanel 20 px; hiding
            // collapses them to 0. The toolbar button and the menu item are both set from
            // isShowRuler, so they never disagree, including when the context menu triggers this.
            isShowRuler = !isShowRuler;
            if (isShowRuler)
            {
                toolbarMenuButtonRuler.Checked = true;
                toolStripMenuRuler.Checked = true;
                mainTablePanel.ColumnStyles[0].Width = 20;
                mainTablePanel.RowStyles[0].Height = 20;
                vRuler.Visible = true;
                hRuler.Visible = true;
            }
            else
            {
                toolbarMenuButtonRuler.Checked = false;
                toolStripMenuRuler.Checked = false;
                mainTablePanel.ColumnStyles[0].Width = 0;
                mainTablePanel.RowStyles[0].Height = 0;
                vRuler.Visible = false;
                hRuler.Visible = false;
            }
        }

        #endregion

        #region 삽입메뉴

        private void 문자열S_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            // New items start 5 mm from the top-left corner with a default size in millimetres,
            // converted to pixels before registNewItem. The double-click handler is then run
            // directly, as though the user had double-clicked the new item.
            ItemText item = new ItemText();
            item.Size = CoordSystem.MilliToPixel(new Size(40, 5));
            item.Location = CoordSystem.MilliToPixel(new Point(5, 5));
            item.DoubleClick += Item_DoubleClick;
            registNewItem(item);
            Item_DoubleClick(item, null);
        }

        private void 워드아트S_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            // Same pattern as the text item, with a taller default box of 40 by 20 mm.
            ItemWordArt item = new ItemWordArt();
            item.Size = CoordSystem.MilliToPixel(new Size(40, 20));
            item.Location = CoordSystem.MilliToPixel(new Point(5, 5));
            item.DoubleClick += Item_DoubleClick;
            registNewItem(item);
            Item_DoubleClick(item, null);
        }

        private void 일련번호S_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            // Same pattern as the text item; this one also marks the document as needing to be
            // saved.
            ItemSerial item = new ItemSerial();
            item.Size = CoordSystem.MilliToPixel(new Size(20, 5));
            item.Location = CoordSystem.MilliToPixel(new Point(5, 5));
            item.DoubleClick += Item_DoubleClick;
            registNewItem(item);
            Item_DoubleClick(item, null);
            bNeedSave = true;
        }

        private void 데이터베이스항목D_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            // Database fields need a loaded dbManager; without one an information message is shown
            // and no dialog opens.
            if (pageObject.dbManager == null)
            {
                MessageBox.Show(getLang("msgDB"), getLang("info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The dialog lists the columns of dbListView and hands its selection back through
            // AddItemFieldFunc. bNeedSave is set after the modal dialog closes, whether or not any
            // field was added.
            SelectDataField dialog = new SelectDataField();
            dialog.Init(dbListView.Columns);
            dialog.AddItemFieldFunc += selectField_AddItemFieldFunc;
            dialog.checkedListBoxField.CheckOnClick = true;
            dialog.ShowDialog(this);
            bNeedSave = true;
        }

        /// <summary>
        /// Callback from the field dialog. Each checked column becomes its own field item, stacked
        /// 5 mm apart: the first at 5 mm from the top, the second at 10, the third at 15.
        /// </summary>
        private void selectField_AddItemFieldFunc(SelectDataField dialog)
        {
            if (dialog == null)
                return;

            bNeedSave = true;
            ArrayList selectedIndexes = new ArrayList();
            dialog.GetSelectedIndex(selectedIndexes);

            for (int i = 0; i < selectedIndexes.Count; i++)
            {
                ItemField field = new ItemField();
                field.Text = getLang("chooseField");

                field.Size = CoordSystem.MilliToPixel(new Size(40, 5));
                field.Location = CoordSystem.MilliToPixel(new Point(5, 5 + (i*5)));
                field.MouseDown += Item_MouseDown;
                selectedItem = field;
                if (field != null)
                {
                    // The dialog index is shifted by one because column 0 of dbListView holds the
                    // current-record marker "▶" set by the navigation commands. Data columns
                    // therefore start at SubItems[1], and the field shows that column's value from
                    // row dbSelect.
                    field.SelectedField = (int) selectedIndexes[i] + 1;
                    field.Text = dbListView.Items[dbSelect].SubItems[(int) selectedIndexes[i] + 1].Text;
                }

                // selectedItem is set to each field before it is registered, so after the loop the
                // last added field is the selected one.
                registNewItem(field);
                updateSelectedTracker();
            }
        }

        private void checkedListBoxField_ItemCheck(object obj, ItemCheckEventArgs args)
        {
        }


        private ItemField GetFieldDataInCurrentLabel(int iFieldIndex)
        {
            // Looks first among the current label's controls, in control order, for an ItemField
            // bound to this column index, and returns the first match.
            foreach (var objItem in currLabel.Controls)
            {
                var checkItem = objItem as ItemField;
                if ((checkItem != null) && (checkItem.SelectedField == iFieldIndex))
                {
                    return checkItem;
                }
            }

            // Otherwise falls back to selectedItem, but only when it is an ItemField bound to the
            // same index; in all other cases the result is null.
            var selectedItemTmp = selectedItem as ItemField;
            if (selectedItemTmp == null)
                return null;

            if (selectedItemTmp.SelectedField == iFieldIndex)
            {
                return selectedItemTmp;
            }
            return null;
        }

        private void 선L_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            bNeedSave = true;

            ItemLine item = new ItemLine();

            item.Size = CoordSystem.MilliToPixel(new Size(30, 10));
            item.Location = CoordSystem.MilliToPixel(new Point(5, 5));
            registNewItem(item);
            // The line direction control is reset to its first entry for each new line or arrow,
            // once the new item is selected, so the line selected before keeps its direction.
            comboBoxLineDirect.SelectedIndex = 0;
        }

        private void 화살표A_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            bNeedSave = true;

            ItemLine item = new ItemLine();

            // An arrow is a line item with endCap set to 2 before registration; its size, position
            // and the direction reset match the plain line command.
            item.endCap = 2;
            item.Size = CoordSystem.MilliToPixel(new Size(30, 10));
            item.Location = CoordSystem.MilliToPixel(new Point(5, 5));
            registNewItem(item);
            comboBoxLineDirect.SelectedIndex = 0;
        }


        private void 사각형R_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            bNeedSave = true;
            ItemRect item = new ItemRect();

            item.Size = CoordSystem.MilliToPixel(new Size(30, 10));
            item.Location = CoordSystem.MilliToPixel(new Point(5, 5));
            registNewItem(item);

            // The stroke width control is reset to 0.1 once the new rectangle is selected.
            numericStrokeWidth.Value = (decimal) 0.1;
        }

        private void 둥근사각형E_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            bNeedSave = true;
            ItemRect item = new ItemRect();

            item.Size = CoordSystem.MilliToPixel(new Size(30, 10));
            item.Location = CoordSystem.MilliToPixel(new Point(5, 5));
            // As with the plain rectangle, the stroke width control goes back to 0.1 after the new
            // item is selected.
            registNewItem(item);

            numericStrokeWidth.Value = (decimal)0.1;
            numericRectRound.Value = 10;

            // The corner round is set to 10 through the control, and then copied onto the item
            // explicitly, so the new item gets 10 even if the control's own change handling does
            // not reach it.
            item.Round = (int)numericRectRound.Value;
        }

        private void 원C_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            bNeedSave = true;
            // Ellipse, table and gradient items follow the same pattern and differ only in their
            // default size in millimetres.
            ItemEllipse item = new ItemEllipse();
            item.Size = CoordSystem.MilliToPixel(new Size(20, 10));
            item.Location = CoordSystem.MilliToPixel(new Point(5, 5));
            registNewItem(item);
        }


        private void 표C_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            bNeedSave = true;
            ItemTable item = new ItemTable();
            item.Size = CoordSystem.MilliToPixel(new Size(50, 50));
            item.Location = CoordSystem.MilliToPixel(new Point(5, 5));
            registNewItem(item);
        }

        private void 그라데이션_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            bNeedSave = true;
            ItemGrad item = new ItemGrad();
            item.Size = CoordSystem.MilliToPixel(new Size(30, 30));
            item.Location = CoordSystem.MilliToPixel(new Point(5, 5));
            registNewItem(item);
        }

        private void 이미지I_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            bNeedSave = true;
            // bNeedSave is set before the file dialog opens, so it stays set even if the user
            // cancels.
            using (FormOpenFileDialog openFileDialog = new FormOpenFileDialog())
            {
                openFileDialog.StartLocation = AddonWindowLocation.Right;
                openFileDialog.OpenDialog.AddExtension = true;
                // The localized label is combined with a fixed filter that accepts bmp, jpg, gif
                // and png files.
                openFileDialog.OpenDialog.Filter = getLang("imageFile", " (*.bmp;*.jpg;*.gif;*.png)|*.bmp;*.jpg;*.gif;*.png");
                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    string filename = openFileDialog.OpenDialog.FileName;
                    ItemImage item = new ItemImage(filename);
                    item.FileName = filename;
                    item.Location = CoordSystem.MilliToPixel(new Point(5, 5));

                    // Removing the handler before adding it keeps OnImagePanelPropUpdated attached
                    // once, however many images are inserted.
                    panelPropImage.eventOnUpdate -= OnImagePanelPropUpdated;
                    panelPropImage.eventOnUpdate += OnImagePanelPropUpdated;
                    registNewItem(item);
                }
            }
        }

        private void 바코드B_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            bNeedSave = true;
            ItemBarcode item = new ItemBarcode();
            // Defaults are a sample code in CODE 39 with start/stop characters and the code text
            // hidden, using the form's font. GenerateBarcode runs before registration, and
            // barcodePanelSetting runs after it.
            item.code = "ABC 123456789";
            item.symbology = "CODE 39";
            item.displayStartStopChar = false;
            item.displayCode = false;
            item.font = Font;
            item.Location = CoordSystem.MilliToPixel(new Point(5, 5));
            item.GenerateBarcode();
            registNewItem(item);
            barcodePanelSetting();
        }

        private void 우편번호바코드P_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            bNeedSave = true;

            ItemPostBarcode item = new ItemPostBarcode();
            // A postal barcode starts with a placeholder of six zeros, at the usual 5 mm offset.
            item.strPostText = "000000";
            item.Location = CoordSystem.MilliToPixel(new Point(5, 5));
            registNewItem(item);
        }

        #endregion

        #region DataBase Menu

        private void 처음데이터_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            // This command sets bNeedSave before its checks, so it is set even when there is
            // nothing to move to.
            bNeedSave = true;

            if (pageObject.dbManager == null)
                return;

            // dbSelect is the current row in dbListView. Each navigation command clears the "▶"
            // marker in column 0 of the old row, moves dbSelect, marks the new row, and then calls
            // updateFields.
            if (dbSelect == 0)
                return;

            Label_MouseDown(null, null);
            dbListView.Items[dbSelect].SubItems[0].Text = "";
            dbSelect = 0;
            dbListView.Items[dbSelect].SubItems[0].Text = "▶";
            updateFields();
        }

        private void 이전데이터P_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            if (pageObject.dbManager == null)
                return;

            // Already on the first row: dbSelect - 1 is -1, so the command stops without touching
            // the selection.
            if (dbSelect - 1 < 0)
                return;

            Label_MouseDown(null, null);
            dbListView.Items[dbSelect].SubItems[0].Text = "";
            dbSelect = dbSelect - 1;
            dbListView.Items[dbSelect].SubItems[0].Text = "▶";
            updateFields();
        }

        private void 다음데이터N_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            if (pageObject.dbManager == null)
                return;
            // With 5 rows and dbSelect = 4, dbSelect + 1 equals 5, which is not below the row
            // count, so moving past the last row is refused.
            if (dbSelect + 1 >= dbListView.Items.Count)
                return;
            Label_MouseDown(null, null);
            dbListView.Items[dbSelect].SubItems[0].Text = "";
            dbSelect = dbSelect + 1;
            dbListView.Items[dbSelect].SubItems[0].Text = "▶";
            updateFields();
        }

        private void 마지막데이터E_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            if (pageObject.dbManager == null)
                return;

            if (dbSelect == dbListView.Items.Count - 1)
                return;

            Label_MouseDown(null, null);
            dbListView.Items[dbSelect].SubItems[0].Text = "";
            // Jumps straight to index Count - 1; the check above skips the work when that row is
            // already current.
            dbSelect = dbListView.Items.Count - 1;
            dbListView.Items[dbSelect].SubItems[0].Text = "▶";
            updateFields();
        }

        #endregion
        #endregion

        #region 잘라내기 복사 붙혀넣기

        private void 복사_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            if (pageObject == null)
                return;
            // Both copy and cut need at least one selected tracker, even when the inline text
            // editor is active.
            if (trManager.Trackers.Count <= 0)
                return;
            // While inline text editing is active, only the selected text goes to the system
            // clipboard, not the selected items; with none selected nothing happens, as in a text box.
            if (inputText != null)
            {
                if (inputText.SelectionLength > 0)
                    Clipboard.SetText(inputText.SelectedText);
                return;
            }
            // The previous copy is discarded, then the controls selected by each tracker are
            // stored in tracker order.
            clipboardItem.Clear();
            foreach (Tracker track in trManager.Trackers)
            {
                var selControl = track.SelectedControl;
                clipboardItem.Add(selControl);
            }
        }

        private void 잘라내기X_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            if (trManager.Trackers.Count <= 0)
                return;
            if (inputText != null)
            {
                if (inputText.SelectionLength > 0)
                {
                    Clipboard.SetText(inputText.SelectedText);
                    // After the selected text is placed on the clipboard, it is removed by
                    // rebuilding the text box contents from SelectionStart and SelectionLength.
                    inputText.Text = inputText.Text.Remove(inputText.SelectionStart, inputText.SelectionLength);
                }
                return;
            }
            clipboardItem.Clear();
            // The selected controls are gathered before removeTrackers, because the trackers that
            // point to them are gone after that call.
            ArrayList controls = new ArrayList();
            foreach (Tracker track in trManager.Trackers)
            {
                Control selControl = track.SelectedControl;
                controls.Add(selControl);
            }
            removeTrackers();
            // cutPanel holds only the latest cut. Adding a control to its Controls takes it out of
            // its previous parent, so cut items leave the current label.
            cutPanel.Controls.Clear();
            foreach (Control ctrl in controls)
            {
                cutPanel.Controls.Add(ctrl);
            }
            updatePreviews();
        }

        private void 붙혀넣_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            bNeedSave = true;
            if (inputText != null)
            {
                // Clipboard text is inserted at the caret, and the caret is put back at its old
                // position. For example, pasting "ab" into "hello" at position 3 gives "helabo"
                // with the caret still at 3, just before the pasted text.
                int backPos = inputText.SelectionStart;
                inputText.Text = inputText.Text.Insert(inputText.SelectionStart, Clipboard.GetText());
                inputText.SelectionStart = backPos;
                return;
            }
            if ((clipboardItem.Count == 0) && (cutPanel.Controls.Count == 0))
                return;

            // Copied items take precedence over cut items when both are present; copied items go
            // through pasteItems into the current label.
            if (clipboardItem.Count > 0)
            {
                removeTrackers();

                pasteItems(currLabel);
            }
            else if (cutPanel.Controls.Count > 0)
            {
                // Cut controls are first listed in an array, because adding each one to currLabel
                // removes it from cutPanel.Controls and would change the collection while it is
                // being enumerated.
                ArrayList controls = new ArrayList();
                foreach (Control ctrl in cutPanel.Controls)
                {
                    controls.Add(ctrl);
                }
                foreach (Control ctrl in controls)
                {
                    currLabel.Controls.Add(ctrl);
                }
                cutPanel.Controls.Clear();
            }

            updatePreviews();
        }

        #endregion

        #region 전체선택, 이미지 회전, 뒤집기, 실행취소
        private void 전체선택_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            // Tracker controls live among the label's children, so they are skipped. All other
            // controls are listed first and only then handed to trManager, so currLabel.Controls
            // is not enumerated while trackers are being added.
            if (currLabel.Controls.Count > 0)
            {
                ArrayList ctrl = new ArrayList();
                foreach (Control cont in currLabel.Controls)
                {
                    if (!(cont is Tracker))
                        ctrl.Add(cont);
                }
                foreach (Object o in ctrl)
                {
                    trManager.Add(o as Control);
                }
                // When exactly one item results, it becomes selectedItem and gets the same
                // handling as a mouse press on it, with null event arguments.
                if (trManager.Trackers.Count == 1)
                {
                    Control theItem = trManager.Trackers[0].SelectedControl;
                    selectedItem = theItem;
                    Item_MouseDown(theItem, null);
                }
                updateSelectedTracker();
            }
        }

        private void 이미지반시계방향회전_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            bNeedSave = true;
            // Only acts when the selected item is an image; the first tracker is taken as that
            // image's tracker.
            if (selectedItem is ItemImage)
            {
                ItemImage item = selectedItem as ItemImage;
                Tracker tr = trManager.Trackers[0];
                // A quarter turn swaps the tracker's width and height, so a 120x40 frame becomes
                // 40x120 to fit the turned image; the flips below leave the size alone.
                int tmp = tr.Width;
                tr.Width = tr.Height;
                tr.Height = tmp;
                item.Image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                item.Invalidate();

                updatePreviews();
            }
        }

        private void 이미지시계방향회전_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            bNeedSave = true;
            if (selectedItem is ItemImage)
            {
                ItemImage item = selectedItem as ItemImage;
                Tracker tr = trManager.Trackers[0];
                int tmp = tr.Width;
                tr.Width = tr.Height;
                tr.Height = tmp;
                item.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                item.Invalidate();

                updatePreviews();
            }
        }

        private void 이미지수평뒤집기_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            bNeedSave = true;
            if (selectedItem is ItemImage)
            {
                ItemImage item = selectedItem as ItemImage;
                Tracker tr = trManager.Trackers[0];
                item.Image.RotateFlip(RotateFlipType.RotateNoneFlipX);
                item.Invalidate();

                updatePreviews();
            }
        }

        private void 이미지수직뒤집기_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            bNeedSave = true;
            if (selectedItem is ItemImage)
            {
                ItemImage item = selectedItem as ItemImage;
                Tracker tr = trManager.Trackers[0];
                // Rotate180FlipX turns the image upside down, which is the same result as
                // RotateNoneFlipY.
                item.Image.RotateFlip(RotateFlipType.Rotate180FlipX);
                item.Invalidate();

                updatePreviews();
            }
        }

        private void 실행취소Z_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            bNeedSave = true;
            // undoList is a stack of whole label panels; with nothing saved the command returns at
            // once.
            if (undoList.Count == 0)
                return;

            mainPanel.Controls.Remove(currLabel);

            // The index is read while currLabel is still the old panel, so the restored panel
            // takes the same slot in labelContainer and in mainPanel.
            int index = pageObject.labelContainer.IndexOf(currLabel);

            currLabel = undoList.Pop() as LabelPanel;
            mainPanel.Controls.Add(currLabel);
            pageObject.labelContainer[index] = currLabel;

            isUndoProc = true;
            // A new TrackerManager is created for the restored panel, because the previous one
            // belonged to the panel that was just removed; property panels are hidden, as nothing
            // is selected yet.
            trManager = new TrackerManager(currLabel);
            this.hideAllProperty();

            updatePanels();
        }

        #endregion

        #region MainMenu
        private void 닫기O_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            closeProject();
        }


        //도움말을 보여줌
        private void 도움말_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            // Only Korean has a help PDF, Label_Help.pdf in the Help folder under the startup
            // path; for any other language a localized notice is shown instead.
            if (setting.Lang == "ko")
            {
                if (trManager != null)
                {
                    Label_MouseDown(null, null);
                }

                string path = System.Windows.Forms.Application.StartupPath;
                // The PDF opens with whatever program the shell associates with it, from the Help
                // folder under the startup path. Mono's shell opening does not reach xdg-open, so it is started itself.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    System.Diagnostics.Process.Start("xdg-open", "\"" + path + "/Help/Label_Help.pdf\"");
                else
                    System.Diagnostics.Process.Start(path + "\\Help\\Label_Help.pdf");
            }
            else
            {
                MessageBox.Show(getLang("readyForMovieHelp"), @" ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void 동영상도움말_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            if (trManager != null)
            {
                Label_MouseDown(null, null);
            }

            try
            {
                ProcessStartInfo psi = new ProcessStartInfo();
                // The browser executable is started directly with a page chosen by language.
                // English shows a notice and returns; any language not listed leaves Arguments
                // empty, so the browser opens without a page.
                psi.FileName = @"iexplore.exe";
                if (setting.Lang == "ko")
                {
                    psi.Arguments = @"http://www.vendor.example/software/videoHelp.asp";
                }
                else if (setting.Lang == "en")
                {
                    MessageBox.Show(getLang("readyForMovieHelp"), @" ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (setting.Lang == "cn")
                {
                    psi.Arguments = @"http://www.vendor.example/software/videoHelpCN.asp";
                }
                psi.UseShellExecute = true;
                psi.CreateNoWindow = true;
                psi.WindowStyle = ProcessWindowStyle.Normal;
                Process proc = new Process();
                proc.StartInfo = psi;
                proc.Start();
            }
            catch (Exception)
            {
                MessageBox.Show(getLang("msgNeedIE"), @" ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void 종료Q_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            // Exit goes ahead only if closeProject did not return Cancel. closeWithoutPrompt is
            // set first because Close raises the form's closing events synchronously, and those
            // handlers can read the flag.
            if (closeProject() != DialogResult.Cancel)
            {
                closeWithoutPrompt = true;
                Close();
            }
        }
        #endregion

        #region ContextMenu

        private void ContextMenuRuler_Click(object sender, EventArgs e)
        {
            // Context-menu entries call the toolbar and menu handlers with null arguments, so the
            // two menus share one implementation for each command.
            눈금자E_OnExecuteCommand(null, null);
        }

        private void 실행취소ZToolStripMenuItem_Click(object sender, EventArgs e)
        {
            실행취소Z_OnExecuteCommand(null, null);
        }

        private void 잘라내기TToolStripMenuItem_Click(object sender, EventArgs e)
        {
            잘라내기X_OnExecuteCommand(null, null);
        }

        private void 복사CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            복사_OnExecuteCommand(null, null);
        }

        private void 붙이기PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            붙혀넣_OnExecuteCommand(null, null);
        }

        private void 삭제DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            삭제_OnExecuteCommand(null, null);
        }

        private void 맨앞으로가져오기RToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The z-order and locking entries forward in the same way to the matching button click
            // handlers.
            buttonBringFront_Click(null, null);
        }

        private void 앞으로가져오기FToolStripMenuItem_Click(object sender, EventArgs e)
        {
            buttonBringForward_Click(null, null);
        }

        private void 맨뒤로보내기KToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            buttonBringBack_Click(null, null);
        }

        private void 뒤로보내기BToolStripMenuItem_Click(object sender, EventArgs e)
        {
            buttonBringBackward_Click(null, null);
        }

        private void 개체잠그기ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            buttonLocking_Click(null, null);
        }


        #endregion
    }
}
