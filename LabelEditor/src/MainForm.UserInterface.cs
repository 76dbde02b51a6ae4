/*
 * Keeps the main editor window's interface in step with its state. It fills the status bar with
 * the open label sheet's size and grid, and switches on the editing controls once a page exists.
 * It relabels menus, toolbars and property panels from localized resources, and handles keyboard
 * deleting and nudging of selected items. All text comes through getLang, which reads
 * resourceManager under the thread's current UI culture, so UpdateUI sets that culture before
 * reading any string. enableMenus reads pageObject without a null check, so it needs a loaded
 * page; the scroll message filter is added while the form is active and removed when it loses
 * activation.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using System.Threading;
using System.Text;
using System.IO;

using LabelEditor.ItemClass;
using MoBuilderTrackerControlLibrary;

using BCGSoft.Controls.Shared;

namespace LabelEditor
{
	/// <summary>
	/// MainForm에 대한 요약 설명입니다.
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Refreshes the status bar for the loaded page and turns on the file, edit, tool, data and
        /// design controls that need a document; nothing here disables them again.
        /// </summary>
        private void enableMenus()
        {
            
            //라벨지정보 출력
            LabelPageInfo info = pageObject.labelPageInfo;
            // Builds one line of the form "ID | Name | <doc size>[210mm X 297mm] | <label size>[W
            // mm X H mm] | <count>[Column X Row]", with columns before rows; UpdateUI builds the
            // same text after a language change.
            statusBarPanel.Text = 
                info.ID
                + " | "
                + info.Name
                + " | "
                + getLang("lbDocSize")
                + "["
                + info.DocumentSize.Width.ToString()
                + "mm X "
                + info.DocumentSize.Height.ToString()
                + "mm] | "
                + getLang("lbLabelSize")
                + "["
                + info.LabelWidth.ToString()
                + "mm X "
                + info.LabelHeight.ToString()
                + "mm] | "
                + getLang("lbLabelCnt")
                + "["
                + info.Column.ToString()
                + " X "
                + info.Row.ToString()
                + "]"
                ;

            //파일이름
            if(pageObject.filePathName == null)
            {
                statusBarPanelFile.Text = getLang("ServiceTel");
            }
            else
            {
                // Keeps only the part after the last backslash, so "C:\labels\a.lbl" shows as
                // "a.lbl"; with no backslash LastIndexOf gives -1, the start index becomes 0 and
                // the whole name is shown.
                string itemFile = pageObject.filePathName.Substring(pageObject.filePathName.LastIndexOf('\\') + 1);
                statusBarPanelFile.Text = "["+itemFile+"] " + getLang("ServiceTel");
            }

            // you also have to turn on and off the appropriate menu and tool bar items
            toolbarMenuButtonClose.Enabled = true;
            toolbarMenuButtonSave.Enabled = true;
            toolbarMenuButtonSaveAs.Enabled = true;
            toolbarMenuButtonPrint.Enabled = true;
            toolbarMenuButtonPrintPreview.Enabled = true;
            // Buttons 2, 4 and 5 are the Edit, Insert and Data top-level menus, going by the
            // captions UpdateUI gives them.
            toolbarMenuButton2.Enabled = true;
            toolbarMenuButton4.Enabled = true;
            toolbarMenuButton5.Enabled = true;

            // toolbar update
            toolbarButtonSave.Enabled = true;
            toolbarButtonPageSelect.Enabled = true;
            toolbarButtonSampleSelect.Enabled = true;
            toolbarButtonPrint.Enabled = true;
            toolbarButtonPreview.Enabled = true;

            // edit menu update
            toolbarButtonUndo.Enabled = true;
            toolbarButtonCut.Enabled = true;
            toolbarButtonCopy.Enabled = true;
            toolbarButtonPaste.Enabled = true;
            toolbarButtonDel.Enabled = true;

            //도구 툴바 활성화
            toolbarButtonRotateLeft.Enabled = true;
            toolbarButtonRotateRight.Enabled = true;
            toolbarButtonFlipHor.Enabled = true;
            toolbarButtonFlipVer.Enabled = true;

            //데이타 툴박 활성화
            toolbarButtonDB.Enabled = true;
            toolbarButtonDBFirst.Enabled = true;
            toolbarButtonDBPrev.Enabled = true;
            toolbarButtonDBNext.Enabled = true;
            toolbarButtonDBLast.Enabled = true;
            toolbarButtonPostSearch.Enabled = true;

            
            //설계도구 활성화
            btnToolSel.Enabled          = true;
            btnToolText.Enabled         = true;
            btnToolWordArt.Enabled      = true;
            btnToolSerial.Enabled       = true;
            btnToolField.Enabled        = true;
            btnToolBarcode.Enabled      = true;
            btnToolPost.Enabled			= true;
            btnToolLineSelect.Enabled = true;
            btnToolRect.Enabled = true;
            btnToolRectRound.Enabled = true;
            btnToolEllipse.Enabled = true;
            btnToolTable.Enabled = true;
            btnToolGrad.Enabled = true;
            btnToolImage.Enabled = true;


			// The preview and property panels are enabled with the tools so selected items can be
			// inspected and edited.
			panelPreview.Enabled = true;
			panelInfo.Enabled = true;

			// The page-rotate menu item shows a check mark exactly when the page is in landscape.
			toolbarMenuButtonPageRotate.Checked = pageObject.labelPageInfo.landScape;
        }

        /// <summary>
        /// Pulls an item back inside its label after a move or resize, keeping a 5-unit margin, and
        /// rebuilds a barcode's image for its possibly changed size.
        /// </summary>
        private void rearrangeItem(ItemBase item)
        {
            // The item is fitted to its own label; a new item (no parent yet) or one held by a tracker is on the current one.
            LabelPanel currLabel = item.Parent as LabelPanel ?? this.currLabel;
            // An item as wide as or wider than the label is shrunk to fit with 5 on each side: on
            // a 200-wide label a 250-wide item becomes Left 5, Width 190.
            if (item.Width >= currLabel.Width)
            {
                item.Left = 5;
                item.Width = currLabel.Width - 10;
            }
            if (item.Height >= currLabel.Height)
            {
                item.Top = 5;
                item.Height = currLabel.Height - 10;
            }

            // Only items narrower than the label are shifted; their right edge must land 5 inside.
            // Left 180 and Width 50 on a 200-wide label reaches 230, so Left becomes 200 - 50 - 5
            // = 145. An edge exactly on the border also moves, because the test is <=.
            if (item.Width < currLabel.Width && currLabel.Width <= (item.Left + item.Width))
            {
                item.Left = currLabel.Width - item.Width - 5;
            }

            // The same shift is applied vertically, so the bottom edge ends 5 above the label's
            // bottom.
            if (item.Height < currLabel.Height && currLabel.Height <= (item.Top + item.Height))
            {
                item.Top = currLabel.Height - item.Height - 5;
            }

            // Every barcode item is regenerated here, whether or not its size changed.
            if (item is ItemBarcode)
            {
                (item as ItemBarcode).GenerateBarcode();
            }
        }

		/// <summary>
		/// Does nothing, so the context menu opens with its items as they are.
		/// </summary>
		private void contextMenuStripMain_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			
		}


        /// <summary>
        /// Keyboard handling for selected items, active only when a page and a tracker manager
        /// exist.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (pageObject != null && trManager != null)
            {
                // Delete removes the selection through the same handler as the Delete command. It
                // is ignored while an inline text box is open or the property panel has focus, so
                // those keystrokes stay with the text being edited.
                if (e.KeyCode == System.Windows.Forms.Keys.Delete && trManager.Trackers.Count > 0 && inputText == null && !panelInfo.ContainsFocus)
                {
                    삭제_OnExecuteCommand(null, null);
                }

                if (inputText == null && !panelInfo.ContainsFocus)
                {
                    // Marks the document as changed on any key press that passes these checks,
                    // before the key is examined.
                    bNeedSave = true;

                    // Each selected tracker moves 1 pixel per arrow press. Up and Left subtract,
                    // so coordinates grow right and down; other keys leave the trackers where they
                    // are.
                    for (int i = 0; i < trManager.Trackers.Count; i++)
                    {
                        if (e.KeyCode == System.Windows.Forms.Keys.Up)
                        {
                            trManager.Trackers[i].Top -= 1;
                        }
                        else if (e.KeyCode == System.Windows.Forms.Keys.Down)
                        {
                            trManager.Trackers[i].Top += 1;
                        }
                        else if (e.KeyCode == System.Windows.Forms.Keys.Left)
                        {
                            trManager.Trackers[i].Left -= 1;
                        }
                        else if (e.KeyCode == System.Windows.Forms.Keys.Right)
                        {
                            trManager.Trackers[i].Left += 1;
                        }
                    }
                }
            }
         }

        /// <summary>
        /// Losing focus ends inline text editing through releaseTextBox.
        /// </summary>
        private void inputText_LostFocus(object sender, EventArgs e)
        {
            releaseTextBox();
        }


        /// <summary>
        /// Opening a menu first closes any inline text box, so the edit is released before the menu
        /// command runs.
        /// </summary>
        private void menu_Click(object sender, EventArgs e)
        {
            if (inputText != null)
            {
                releaseTextBox();
            }
        }

        /// <summary>
        /// Shared hover handler for the align and ordering buttons; it picks the caption by
        /// comparing the sender with each button.
        /// </summary>
        private void buttonAlign_MouseHover(object sender, EventArgs e)
        {
            Control btn = sender as Control;
            if (btn == null) { return; }

            // A button not in the list below keeps this empty string and gets an empty tooltip.
            String msg = "";
            if (btn.Equals(buttonAlignLeft)) { msg = getLang("alignLeft");}
            if (btn.Equals(buttonAlignCenter)) { msg = getLang("alignCenter");}
            if (btn.Equals(buttonAlignRight)) { msg = getLang("alignRight");}
            if (btn.Equals(buttonAlignTop)) { msg = getLang("alignTop");}
            if (btn.Equals(buttonAlignMiddle)) { msg = getLang("alignMiddle");}
            if (btn.Equals(buttonAlignBottom)) { msg = getLang("alignBottom");}
            if (btn.Equals(buttonBringBackward)) { msg = getLang("bringBackward");}
            if (btn.Equals(buttonBringBack)) { msg = getLang("bringBack");}
            if (btn.Equals(buttonBringForward)) { msg = getLang("bringForward");}
            if (btn.Equals(buttonBringFront)) { msg = getLang("bringFront");}
            if (btn.Equals(buttonArrangeCenter)) { msg = getLang("bringCenter");}
            // The offset (0, btn.Height) places the tooltip just below the button's left edge.
            toolTipAlign.Show(msg, btn, 0, btn.Height);
        }

        private void buttonAlign_MouseLeave(object sender, EventArgs e)
        {
            Control btn = sender as Control;
            if (btn == null) { return; }
            toolTipAlign.Hide(btn);
        }

        /// <summary>
        /// A new scroll filter for mainPanel is created and registered each time the form becomes
        /// active.
        /// </summary>
        private void MainForm_Activated(object sender, EventArgs e)
        {
            // The field holds the instance that was registered, so Deactivate can remove that same
            // one.
            filter = new ScrollPanelMessageFilter(mainPanel);
            Application.AddMessageFilter(filter);
        }

        private void MainForm_Deactivate(object sender, EventArgs e)
        {
            // Unregisters the filter added on activation, so it only sees messages while this form
            // is active.
            Application.RemoveMessageFilter(filter);
        }

        /// <summary>
        /// Applies the language in setting.Lang to the thread's UI culture, then rewrites captions,
        /// list items and the status bar from resources.
        /// </summary>
        private void UpdateUI()
        {
            // Only "ko", "en" and "cn" are handled; any other value leaves the current UI culture
            // unchanged, and strings come from whatever culture was already set.
            if (setting.Lang == "ko")
            {
                Thread.CurrentThread.CurrentUICulture = koCulture;
                // Only Korean turns on the two help menu entries and the help toolbar button; the
                // other branches leave their Visible state untouched.
                toolbarMenuButton13.Visible = true;
                toolbarMenuButton13a.Visible = true;
                toolbarButtonHelp.Visible = true;
            }
            else if (setting.Lang == "en")
            {
                Thread.CurrentThread.CurrentUICulture = enCulture;
            }

            // This is a separate if rather than part of the chain above, but the results are the
            // same, because "cn" matches neither earlier test.
            if (setting.Lang == "cn")
            {
                Thread.CurrentThread.CurrentUICulture = zhCulture;
            }
            // From here on every string is read under the culture just chosen, so these
            // assignments must come after the culture switch.
            this.Text = getLang("title");

            // File Menu
            this.toolbarMenuButton1.Text = getLang("file", "(&F)");            
            this.toolbarMenuButton2.Text = getLang("edit", "(&E)");
            this.toolbarMenuButton3.Text = getLang("view", "(&V)");
            this.toolbarMenuButton4.Text = getLang("insert", "(&I)");
            this.toolbarMenuButton5.Text = getLang("data", "(&D)");
            this.toolbarMenuButton6.Text = getLang("help", "(&H)");

            // Menu captions get their access-key suffix appended to the translated text, e.g.
            // "(&N)..." gives Alt+N and the ellipsis for a dialog.
            this.toolbarMenuButtonNewProject.Text = getLang("newProject", "(&N)...");
            this.toolbarMenuButtonOpen.Text = getLang("open", "(&O)...");
            this.toolbarMenuButtonRecentOpen.Text = getLang("recentOpen", "(&R)");
            this.toolbarMenuButtonClose.Text = getLang("close", "(&C)");
            this.toolbarMenuButtonSave.Text = getLang("save", "(&S)...");
            this.toolbarMenuButtonSaveAs.Text = getLang("saveAs", "(&A)...");
            this.toolbarMenuButtonPrintPreview.Text = getLang("printPreview", "(&V)...");
            this.toolbarMenuButtonPrint.Text = getLang("print", "(&P)...");
            this.toolbarMenuButtonOption.Text = getLang("option", "(&T)...");
            this.toolbarMenuButtonExit.Text = getLang("exit", "(&X)");

            // Edit Menu
            this.toolbarMenuButtonUndo.Text = getLang("undo", "(&Z)");
            this.toolbarMenuButtonCut.Text = getLang("cut", "(&T)");
            this.toolbarMenuButtonCopy.Text = getLang("copy", "(&C)");
            this.toolbarMenuButtonPaste.Text = getLang("paste", "(&P)");
            this.toolbarMenuButtonDelete.Text = getLang("delete", "(&D)");
            this.toolbarMenuButtonPageRotate.Text = getLang("rotateHor", "(&H)");
            this.toolbarMenuButtonPageRotate2.Text = getLang("rotateVer", "(&V)");
            this.toolbarMenuButtonPageSelect.Text = getLang("changePaper", "(&O)...");
            this.toolbarMenuButtonSampleSelect.Text = getLang("sample", "(&S)...");
            this.toolbarMenuButtonSelectAll.Text = getLang("selectAll", "(&A)");

            // View Menu            
            this.toolbarMenuButtonView1.Text = getLang("toolBasic", "(&B)");
            this.toolbarBasic.Text = getLang("toolBasic");
            this.toolbarMenuButtonView2.Text = getLang("toolTemplate", "(&T)");
            this.toolbarText.Text = getLang("toolTemplate");
            this.toolbarMenuButtonView3.Text = getLang("toolImage", "(&M)");
            this.toolbarImage.Text = getLang("toolImage");
            this.toolbarMenuButtonView4.Text = getLang("toolData", "(&D)");
            this.toolbarData.Text = getLang("toolData");
            this.toolbarMenuButtonViewToolbox.Text = getLang("toolEdit", "(&E)");
            this.toolbarTools.Text = getLang("toolEdit");
            this.toolbarMenuButtonRuler.Text = getLang("ruler", "(&R)");

            // Insert Menu
            this.toolbarMenuButtonItemText.Text = getLang("text", "(&T)");
            this.toolbarMenuButtonItemSerial.Text = getLang("serial", "(&S)");
            this.toolbarMenuButtonItemField.Text = getLang("database", "(&D)");
            this.toolbarMenuButtonItemBarcode.Text = getLang("barcode", "(&B)");
            this.toolbarMenuButtonItemPost.Text = getLang("postbarcode", "(&P)");
            this.toolbarMenuButtonLine.Text = getLang("line", "(&L)");
            this.toolbarMenuButtonItemArr.Text = getLang("arrow", "(&A)");
            this.toolbarMenuButtonItemRect.Text = getLang("rectangle", "(&R)");
            this.toolbarMenuButtonItemRound.Text = getLang("roundRectangle", "(&E)");
            this.toolbarMenuButtonItemEllipse.Text = getLang("circle", "(&C)");
            this.toolbarMenuButtonItemGrad.Text = getLang("gradation", "(&G)");
            this.toolbarMenuButtonItemImage.Text = getLang("image", "(&I)...");

            // Data Menu
            this.toolbarMenuButton12.Text = getLang("getData", "(&O)...");
            this.toolbarMenuButton19.Text = getLang("searchPost", "(&P)...");
            this.toolbarMenuButtonDBFirst.Text = getLang("dataFirst", "(&F)");
            this.toolbarMenuButtonDBPrev.Text = getLang("dataPrev", "(&B)");
            this.toolbarMenuButtonDBNext.Text = getLang("dataNext", "(&N)");
            this.toolbarMenuButtonDBLast.Text = getLang("dataLast", "(&E)");

            // Help Menu
            this.toolbarMenuButton13.Text = getLang("viewHelp", "(&V)...");
            this.toolbarMenuButton13a.Text = getLang("viewMovieHelp", "(&M)...");
            this.toolbarMenuButtonRemote.Text = getLang("remote", "(&R)...");
            this.toolbarMenuButton27.Text = getLang("about", "(&A)...");

            //버튼 툴바
            this.toolbarButtonNew.Text = getLang("newProject") + "..";
            this.toolbarButtonOpen.Text = getLang("open");
            this.toolbarButtonSave.Text = getLang("save");
            this.toolbarButtonPageSelect.Text = getLang("changePaper");
            this.toolbarButtonSampleSelect.Text = getLang("sample");
            this.toolbarButtonPrint.Text = getLang("print");
            this.toolbarButtonPreview.Text = getLang("printPreview");
            this.toolbarButtonUndo.Text = getLang("undo");
            this.toolbarButtonCut.Text = getLang("cut");
            this.toolbarButtonCopy.Text = getLang("copy");
            this.toolbarButtonPaste.Text = getLang("paste");
            this.toolbarButtonDel.Text = getLang("delete");
            this.toolbarButtonOption.Text = getLang("option");
            this.toolbarButtonHelp.Text = getLang("viewMovieHelp");
            this.toolbarButtonRotateLeft.Text = getLang("imageRotateLeft");
            this.toolbarButtonRotateRight.Text =getLang("imageRotateRight");
            this.toolbarButtonFlipHor.Text = getLang("imageFlipHor");
            this.toolbarButtonFlipVer.Text = getLang("imageFlipVer");
            this.toolbarButtonDB.Text = getLang("getData");
            this.toolbarButtonDBFirst.Text = getLang("dataFirst");
            this.toolbarButtonDBPrev.Text = getLang("dataPrev");
            this.toolbarButtonDBNext.Text = getLang("dataNext");
            this.toolbarButtonDBLast.Text = getLang("dataLast");
            this.toolbarButtonPostSearch.Text = getLang("searchPost");

            //설계도구
            this.btnToolSel.Text = getLang("select");
            this.btnToolText.Text = getLang("text");
            this.btnToolWordArt.Text = getLang("wordart");
            this.toolbarMenuButtonItemWordArt.Text = getLang("wordart");
            this.btnToolSerial.Text = getLang("serial");
            this.btnToolField.Text = getLang("database");
            this.btnToolBarcode.Text = getLang("barcode");
            this.btnToolPost.Text = getLang("postbarcode");
            this.btnToolLine.Text = getLang("line");
            this.btnToolArrow.Text = getLang("arrow");
            this.btnToolRect.Text = getLang("rectangle");
            this.btnToolRectRound.Text = getLang("roundRectangle");
            this.btnToolEllipse.Text = getLang("circle");
            this.btnToolGrad.Text = getLang("gradation");
            this.btnToolImage.Text = getLang("image");

            // text align
            this.toolbarButtonFontBold.Text = getLang("bold");
            this.toolbarButtonFontItalic.Text = getLang("italic");
            this.toolbarButtonFontUnderline.Text = getLang("underline");
            this.toolbarButtonFontStroke.Text = getLang("stroke");

            // align
            this.toolbarButtonAlignLeft.Text = getLang("alignLeft");
            this.toolbarButtonAlignCenter.Text = getLang("alignCenter");
            this.toolbarButtonAlignRight.Text = getLang("alignRight");
            this.toolbarButtonAlignTop.Text = getLang("alignTop");
            this.toolbarButtonAlignMiddle.Text = getLang("alignMiddle");
            this.toolbarButtonAlignBottom.Text = getLang("alignBottom");

            // previewLabel may not exist yet, so it is only relabelled when present.
            if (previewLabel != null)
            {
                this.previewLabel.Text = getLang("noPreview");
            }
            
            // page add, delete, copy
            this.buttonPageAdd.Text = getLang("pageAdd");
            this.buttonPageDel.Text = getLang("pageDelete");
            this.buttonPageCopy.Text = getLang("pageCopyAll");
            this.buttonPageCopy2ThisLabel.Text = getLang("pageCopy2CurrLabel");


            //color
            label8.Text = getLang("colorForeground");
            label11.Text = getLang("colorBackground");
            label7.Text = getLang("choose");
            label34.Text = getLang("pattern");
            label33.Text = getLang("lineType");
            label32.Text = getLang("lineThick");

            //barcode
            buttonImageChange.Text = getLang("imageChange", "...");
            groupBoxBarcode1.Text = getLang("barcodeProp");
            label39.Text = getLang("type");
            checkBoxBarcodeLine.Text = getLang("displayLine");
            groupBoxBarcode2.Text = getLang("inputData");
            radioButtonBarcode1.Text = getLang("directInput");
            radioButtonBarcode2.Text = getLang("connField");
            radioButtonBarcode3.Text = getLang("connSerial");
            checkBoxBarcodeText.Text = getLang("displayChar");
            buttonBarcodeFont.Text = getLang("fontSet");
            lineSpace.Text = getLang("linespace");

            //panelPropSerial.
            groupBox1.Text = getLang("fill");
            label12.Text = getLang("serialLength");
            label13.Text = getLang("startNum");
            label14.Text = getLang("incNum");
            label15.Text = getLang("fixFront");
            label16.Text = getLang("fixBack");
            radioButtonFill2.Text = getLang("empty");
            radioButtonFill1.Text = getLang("space");

            //text
            buttonFontSel.Text = getLang("fontSet");
            lineSpace.Text = getLang("linespace");

            //wordart
            labelLineSpace.Text = getLang("linespace");
            labelWordArtType.Text = getLang("wordart_type");
            labelWordArtAngle.Text = getLang("wordart_angle");

            //line
            label26.Text = getLang("pattern");
            label29.Text = getLang("lineType");
            label28.Text = getLang("lineThick");

            //round
            label30.Text = getLang("roundSize");

            //post
            radioButtonPostBarcode1.Text = getLang("connField");
            radioButtonPostBarcode2.Text = getLang("inputDirect");
            label37.Text = getLang("direction");

            //link
            label17.Text = getLang("connField");
            button16.Text = getLang("fontSet");

            //arrow
            label21.Text = getLang("lineType");
            label22.Text = getLang("lineThick");
            label2.Text = getLang("lineDirection");
            label24.Text = getLang("arrowStart");
            label25.Text = getLang("arrowEnd");
            // Clearing before re-adding stops repeated language changes from piling up entries;
            // the four directions are always added in the same order, so each keeps its position
            // in the list across languages.
            comboBoxLineDirect.Items.Clear();
            comboBoxLineDirect.Items.Add("↘ "+ getLang("lineCr"));
            comboBoxLineDirect.Items.Add("↙ " + getLang("lineCr"));
            comboBoxLineDirect.Items.Add(getLang("lineHor"));
            comboBoxLineDirect.Items.Add(getLang("lineVer"));

            //gradation
            comboBoxGradDirect.Items.Clear();
            comboBoxGradDirect.Items.Add(getLang("dirLR"));
            comboBoxGradDirect.Items.Add(getLang("dirRL"));
            comboBoxGradDirect.Items.Add(getLang("dirUD"));
            comboBoxGradDirect.Items.Add(getLang("dirDU"));
            
            //image
            panelPropImage.label1.Text = getLang("Transparent");
            panelPropImage.checkBoxBlur.Text = getLang("Desolve");
            panelPropImage.checkBoxGray.Text = getLang("BlackWhite");
            panelPropImage.buttonFileSel.Text = getLang("ChangeFile");

            //zipcode Frame
            this.checkBoxZipCodeLine.Text = getLang("ZipCodeFrame");

            //Context Menu
            this.실행취소ZToolStripMenuItem.Text = getLang("undo","(&Z)");
            this.잘라내기TToolStripMenuItem.Text = getLang("cut", "(&T)");
            this.복사CToolStripMenuItem.Text = getLang("copy", "(&C)");
            this.붙이기PToolStripMenuItem.Text = getLang("paste", "(&P)");
            this.삭제DToolStripMenuItem.Text = getLang("delete", "(&D)");
            this.toolStripMenuRuler.Text = getLang("ruler", "(&E)");
            this.맨앞으로가져오기RToolStripMenuItem.Text = getLang("bringFront", "(&R)");
            this.맨앞으로가져오기RToolStripMenuItem1.Text = getLang("bringFront", "(&R)");
            this.앞으로가져오기FToolStripMenuItem.Text = getLang("bringForward", "(&F)");
            this.맨뒤로보내기KToolStripMenuItem.Text = getLang("bringBack", "(&K)");
            this.맨뒤로보내기KToolStripMenuItem1.Text = getLang("bringBack", "(&K)");
            this.뒤로보내기BToolStripMenuItem.Text = getLang("bringBackward", "(&B)");

            // 일괄속성 바뀌면 여기도 수정
            panelPropTable.label3.Text = getLang("Height");
            panelPropTable.label4.Text = getLang("Width");
            panelPropTable.label1.Text = getLang("Row");
            panelPropTable.label2.Text = getLang("Column");

            // statusBarPanel
            if (pageObject != null)
            {
                //라벨지정보 출력
                LabelPageInfo info = pageObject.labelPageInfo;
                // Same status text as in enableMenus, rebuilt so its labels appear in the new
                // language.
                statusBarPanel.Text =
                    info.ID
                    + " | "
                    + info.Name
                    + " | "
                    + getLang("lbDocSize")
                    + "["
                    + info.DocumentSize.Width.ToString()
                    + "mm X "
                    + info.DocumentSize.Height.ToString()
                    + "mm] | "
                    + getLang("lbLabelSize")
                    + "["
                    + info.LabelWidth.ToString()
                    + "mm X "
                    + info.LabelHeight.ToString()
                    + "mm] | "
                    + getLang("lbLabelCnt")
                    + "["
                    + info.Column.ToString()
                    + " X "
                    + info.Row.ToString()
                    + "]";
            }
            else
            {
                // With no page open, the status bar shows only the no-project message.
                statusBarPanel.Text = getLang("noProject");
            }
        }

        /// <summary>
        /// Looks up a resource with nothing appended.
        /// </summary>
        private string getLang(string name)
        {
            return getLang(name, "");
        }

        /// <summary>
        /// ResourceManager.GetString uses the current UI culture and returns null for an unknown
        /// name; concatenating null gives "", so a missing resource yields only the appended text,
        /// e.g. "(&amp;F)".
        /// </summary>
        private string getLang(string name, string append)
        {
            return resourceManager.GetString(name) + append;
        }

        /// <summary>
        /// Opens the remote-support page by starting the browser executable named below with the
        /// page address as its argument.
        /// </summary>
        private void 원격지원R_OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
        {
            try
            {
                System.Diagnostics.ProcessStartInfo p_info = new System.Diagnostics.ProcessStartInfo();
                p_info.FileName = @"iexplore.exe";
                p_info.Arguments = @"http://support.example/~label/agent/";
                // With shell execute on, the executable is found the way the shell finds it rather
                // than by a full path.
                p_info.UseShellExecute = true;
                p_info.CreateNoWindow = true;
                p_info.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;

                System.Diagnostics.Process p_process = new System.Diagnostics.Process();
                p_process.StartInfo = p_info;
                p_process.Start();
            }
            catch (Exception)
            {
                // Any failure to start the process, such as the executable not being found, is
                // reported with the msgNeedIE message and is not rethrown.
                MessageBox.Show(getLang("msgNeedIE"), " ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);  
            }
            
		}

        /// <summary>
        /// Called when the image property panel changes a setting; the change goes to the selected
        /// item as an image item, then the selection tracker is redrawn.
        /// </summary>
        private void OnImagePanelPropUpdated(object sender)
        {
            ItemImage target = selectedItem as ItemImage;

            // The panel passed as sender lets the item read the new values before
            // updateSelectedTracker refreshes its outline.
            target.SettingUpdated(sender);
            updateSelectedTracker();

        }
    }
}
