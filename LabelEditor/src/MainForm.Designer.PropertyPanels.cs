using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using BCGSoft.Shared;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using Neodynamic.WinControls.BarcodeProfessional;
using BCGSoft.Controls.Shared;
using System.Collections.Generic;

namespace LabelEditor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Duplicate controls share handlers: both size combos call
        /// toolbarComboBoxSize_TextChanged, both font buttons buttonFontSel_Click.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.toolbarButton2.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButton2.Visible = true;
            this.toolbarButton2.VisualState = ((BCGSoft.Controls.Shared.CommandButtonVisualState)(0));
            this.toolbarButtonDBFirst.CmdBarManager = this.commandBarManager;
            this.toolbarButtonDBFirst.ID = 186;
            this.toolbarButtonDBFirst.CommandDescription = Language.file;
            this.toolbarButtonDBFirst.CommandName = "처음목록";
            this.toolbarButtonDBFirst.CommandText = "처음 목록";
            this.toolbarButtonDBFirst.FirstInGroup = false;
            this.toolbarButtonDBFirst.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonDBFirst.HiColorImage")));
            this.toolbarButtonDBFirst.HorzOnly = false;
            this.toolbarButtonDBFirst.IgnoreLargeIconsMode = false;
            this.toolbarButtonDBFirst.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButtonDBFirst.LargeImageMode = false;
            this.toolbarButtonDBFirst.LastInGroup = false;
            this.toolbarButtonDBFirst.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButtonDBFirst.Text = "처음 목록";
            this.toolbarButtonDBFirst.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButtonDBFirst.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButtonDBFirst.Visible = true;
            this.toolbarButtonDBFirst.VisualState = ((BCGSoft.Controls.Shared.CommandButtonVisualState)(0));
            this.toolbarButtonDBFirst.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.처음데이터_OnExecuteCommand);
            this.toolbarButtonDBPrev.CmdBarManager = this.commandBarManager;
            this.toolbarButtonDBPrev.ID = 179;
            this.toolbarButtonDBPrev.CommandDescription = Language.file;
            this.toolbarButtonDBPrev.CommandName = "이전목록";
            this.toolbarButtonDBPrev.CommandText = "이전목록";
            this.toolbarButtonDBPrev.FirstInGroup = false;
            this.toolbarButtonDBPrev.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonDBPrev.HiColorImage")));
            this.toolbarButtonDBPrev.HorzOnly = false;
            this.toolbarButtonDBPrev.IgnoreLargeIconsMode = false;
            this.toolbarButtonDBPrev.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButtonDBPrev.LargeImageMode = false;
            this.toolbarButtonDBPrev.LastInGroup = false;
            this.toolbarButtonDBPrev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButtonDBPrev.Text = "이전 목록";
            this.toolbarButtonDBPrev.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButtonDBPrev.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButtonDBPrev.Visible = true;
            this.toolbarButtonDBPrev.VisualState = ((BCGSoft.Controls.Shared.CommandButtonVisualState)(0));
            this.toolbarButtonDBPrev.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.이전데이터P_OnExecuteCommand);
            this.toolbarButtonDBNext.CmdBarManager = this.commandBarManager;
            this.toolbarButtonDBNext.ID = 180;
            this.toolbarButtonDBNext.CommandDescription = Language.file;
            this.toolbarButtonDBNext.CommandName = "다음목록";
            this.toolbarButtonDBNext.CommandText = "다음목록";
            this.toolbarButtonDBNext.FirstInGroup = false;
            this.toolbarButtonDBNext.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonDBNext.HiColorImage")));
            this.toolbarButtonDBNext.HorzOnly = false;
            this.toolbarButtonDBNext.IgnoreLargeIconsMode = false;
            this.toolbarButtonDBNext.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButtonDBNext.LargeImageMode = false;
            this.toolbarButtonDBNext.LastInGroup = false;
            this.toolbarButtonDBNext.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButtonDBNext.Text = "다음 목록";
            this.toolbarButtonDBNext.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButtonDBNext.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButtonDBNext.Visible = true;
            this.toolbarButtonDBNext.VisualState = ((BCGSoft.Controls.Shared.CommandButtonVisualState)(0));
            this.toolbarButtonDBNext.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.다음데이터N_OnExecuteCommand);
            this.toolbarButtonDBLast.CmdBarManager = this.commandBarManager;
            this.toolbarButtonDBLast.ID = 181;
            this.toolbarButtonDBLast.CommandDescription = Language.file;
            this.toolbarButtonDBLast.CommandName = "마지막목록";
            this.toolbarButtonDBLast.CommandText = "마지막목록";
            this.toolbarButtonDBLast.FirstInGroup = false;
            this.toolbarButtonDBLast.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonDBLast.HiColorImage")));
            this.toolbarButtonDBLast.HorzOnly = false;
            this.toolbarButtonDBLast.IgnoreLargeIconsMode = false;
            this.toolbarButtonDBLast.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButtonDBLast.LargeImageMode = false;
            this.toolbarButtonDBLast.LastInGroup = false;
            this.toolbarButtonDBLast.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButtonDBLast.Text = "마지막 목록";
            this.toolbarButtonDBLast.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButtonDBLast.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButtonDBLast.Visible = true;
            this.toolbarButtonDBLast.VisualState = ((BCGSoft.Controls.Shared.CommandButtonVisualState)(0));
            this.toolbarButtonDBLast.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.마지막데이터E_OnExecuteCommand);
            this.toolbarButton40.CmdBarManager = this.commandBarManager;
            this.toolbarButton40.ID = 183;
            this.toolbarButton40.CommandDescription = Language.file;
            this.toolbarButton40.CommandName = "bcgBtn183";
            this.toolbarButton40.CommandText = "bcgBtn183";
            this.toolbarButton40.FirstInGroup = false;
            this.toolbarButton40.HorzOnly = false;
            this.toolbarButton40.IgnoreLargeIconsMode = false;
            this.toolbarButton40.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButton40.IsSeparator = true;
            this.toolbarButton40.LargeImageMode = false;
            this.toolbarButton40.LastInGroup = false;
            this.toolbarButton40.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButton40.Text = "bcgBtn183";
            this.toolbarButton40.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButton40.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButton40.Visible = true;
            this.toolbarButton40.VisualState = ((BCGSoft.Controls.Shared.CommandButtonVisualState)(0));
            this.toolbarButtonPostSearch.CmdBarManager = this.commandBarManager;
            this.toolbarButtonPostSearch.ID = 184;
            this.toolbarButtonPostSearch.CommandDescription = Language.file;
            this.toolbarButtonPostSearch.CommandName = "우편번호검색";
            this.toolbarButtonPostSearch.CommandText = "우편번호검색";
            this.toolbarButtonPostSearch.FirstInGroup = false;
            this.toolbarButtonPostSearch.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonPostSearch.HiColorImage")));
            this.toolbarButtonPostSearch.HorzOnly = false;
            this.toolbarButtonPostSearch.IgnoreLargeIconsMode = false;
            this.toolbarButtonPostSearch.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButtonPostSearch.LargeImageMode = false;
            this.toolbarButtonPostSearch.LastInGroup = false;
            this.toolbarButtonPostSearch.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButtonPostSearch.Text = "우편번호 검색";
            this.toolbarButtonPostSearch.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButtonPostSearch.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButtonPostSearch.Visible = true;
            this.toolbarButtonPostSearch.VisualState = ((BCGSoft.Controls.Shared.CommandButtonVisualState)(0));
            this.toolbarButtonPostSearch.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.우편번호검색P_OnExecuteCommand);
            //
            // contextMenuStripMain
            //
            this.contextMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.실행취소ZToolStripMenuItem,
            this.toolStripSeparator1,
            this.잘라내기TToolStripMenuItem,
            this.복사CToolStripMenuItem,
            this.붙이기PToolStripMenuItem,
            this.삭제DToolStripMenuItem,
            this.toolStripSeparator2,
            toolStripMenuRuler,
            this.toolStripSeparator3,
            this.맨앞으로가져오기RToolStripMenuItem,
            this.맨뒤로보내기KToolStripMenuItem});
            this.contextMenuStripMain.Name = "contextMenuStrip1";
            this.contextMenuStripMain.Size = new System.Drawing.Size(192, 198);
            this.contextMenuStripMain.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripMain_Opening);
            //
            // 실행취소ZToolStripMenuItem
            //
            this.실행취소ZToolStripMenuItem.Image = global::LabelEditor.Properties.Resources.arrow_undo;
            this.실행취소ZToolStripMenuItem.Name = "실행취소ZToolStripMenuItem";
            this.실행취소ZToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Z";
            this.실행취소ZToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.실행취소ZToolStripMenuItem.Text = "실행 취소(&Z)";
            this.실행취소ZToolStripMenuItem.Click += new System.EventHandler(this.실행취소ZToolStripMenuItem_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(188, 6);
            //
            // 잘라내기TToolStripMenuItem
            //
            this.잘라내기TToolStripMenuItem.Image = global::LabelEditor.Properties.Resources.cut;
            this.잘라내기TToolStripMenuItem.Name = "잘라내기TToolStripMenuItem";
            this.잘라내기TToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+X";
            this.잘라내기TToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.잘라내기TToolStripMenuItem.Text = "잘라내기(&T)";
            this.잘라내기TToolStripMenuItem.Click += new System.EventHandler(this.잘라내기TToolStripMenuItem_Click);
            //
            // 복사CToolStripMenuItem
            //
            this.복사CToolStripMenuItem.Image = global::LabelEditor.Properties.Resources.page_copy;
            this.복사CToolStripMenuItem.Name = "복사CToolStripMenuItem";
            this.복사CToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+C";
            this.복사CToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.복사CToolStripMenuItem.Text = "복사(&C)";
            this.복사CToolStripMenuItem.Click += new System.EventHandler(this.복사CToolStripMenuItem_Click);
            //
            // 붙이기PToolStripMenuItem
            //
            this.붙이기PToolStripMenuItem.Image = global::LabelEditor.Properties.Resources.paste_plain;
            this.붙이기PToolStripMenuItem.Name = "붙이기PToolStripMenuItem";
            this.붙이기PToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+V";
            this.붙이기PToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.붙이기PToolStripMenuItem.Text = "붙이기(&P)";
            this.붙이기PToolStripMenuItem.Click += new System.EventHandler(this.붙이기PToolStripMenuItem_Click);
            //
            // 삭제DToolStripMenuItem
            //
            this.삭제DToolStripMenuItem.Image = global::LabelEditor.Properties.Resources.cross;
            this.삭제DToolStripMenuItem.Name = "삭제DToolStripMenuItem";
            this.삭제DToolStripMenuItem.ShortcutKeyDisplayString = "Del";
            this.삭제DToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.삭제DToolStripMenuItem.Text = "삭제(&D)";
            this.삭제DToolStripMenuItem.Click += new System.EventHandler(this.삭제DToolStripMenuItem_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(188, 6);
            //
            // toolStripMenuRuler
            //
            this.toolStripMenuRuler.Checked = true;
            this.toolStripMenuRuler.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuRuler.Name = "toolStripMenuRuler";
            this.toolStripMenuRuler.ShortcutKeyDisplayString = "Ctrl+R";
            this.toolStripMenuRuler.Size = new System.Drawing.Size(191, 22);
            this.toolStripMenuRuler.Text = "눈금자(&E)";
            this.toolStripMenuRuler.Click += new System.EventHandler(this.ContextMenuRuler_Click);
            //
            // toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(188, 6);
            //
            // 맨앞으로가져오기RToolStripMenuItem
            //
            this.맨앞으로가져오기RToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.맨앞으로가져오기RToolStripMenuItem1,
            this.앞으로가져오기FToolStripMenuItem});
            this.맨앞으로가져오기RToolStripMenuItem.Image = global::LabelEditor.Properties.Resources.shape_move_front;
            this.맨앞으로가져오기RToolStripMenuItem.Name = "맨앞으로가져오기RToolStripMenuItem";
            this.맨앞으로가져오기RToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.맨앞으로가져오기RToolStripMenuItem.Text = "맨 앞으로 가져오기(&R)";
            //
            // 맨앞으로가져오기RToolStripMenuItem1
            //
            this.맨앞으로가져오기RToolStripMenuItem1.Image = global::LabelEditor.Properties.Resources.shape_move_front;
            this.맨앞으로가져오기RToolStripMenuItem1.Name = "맨앞으로가져오기RToolStripMenuItem1";
            this.맨앞으로가져오기RToolStripMenuItem1.Size = new System.Drawing.Size(191, 22);
            this.맨앞으로가져오기RToolStripMenuItem1.Text = "맨 앞으로 가져오기(&R)";
            this.맨앞으로가져오기RToolStripMenuItem1.Click += new System.EventHandler(this.맨앞으로가져오기RToolStripMenuItem1_Click);
            //
            // 앞으로가져오기FToolStripMenuItem
            //
            this.앞으로가져오기FToolStripMenuItem.Image = global::LabelEditor.Properties.Resources.shape_move_forwards;
            this.앞으로가져오기FToolStripMenuItem.Name = "앞으로가져오기FToolStripMenuItem";
            this.앞으로가져오기FToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.앞으로가져오기FToolStripMenuItem.Text = "앞으로 가져오기(&F)";
            this.앞으로가져오기FToolStripMenuItem.Click += new System.EventHandler(this.앞으로가져오기FToolStripMenuItem_Click);
            //
            // 맨뒤로보내기KToolStripMenuItem
            //
            this.맨뒤로보내기KToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.맨뒤로보내기KToolStripMenuItem1,
            this.뒤로보내기BToolStripMenuItem});
            this.맨뒤로보내기KToolStripMenuItem.Image = global::LabelEditor.Properties.Resources.shape_move_back;
            this.맨뒤로보내기KToolStripMenuItem.Name = "맨뒤로보내기KToolStripMenuItem";
            this.맨뒤로보내기KToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.맨뒤로보내기KToolStripMenuItem.Text = "맨 뒤로 보내기(&K)";
            //
            // 맨뒤로보내기KToolStripMenuItem1
            //
            this.맨뒤로보내기KToolStripMenuItem1.Image = global::LabelEditor.Properties.Resources.shape_move_back;
            this.맨뒤로보내기KToolStripMenuItem1.Name = "맨뒤로보내기KToolStripMenuItem1";
            this.맨뒤로보내기KToolStripMenuItem1.Size = new System.Drawing.Size(166, 22);
            this.맨뒤로보내기KToolStripMenuItem1.Text = "맨 뒤로 보내기(&K)";
            this.맨뒤로보내기KToolStripMenuItem1.Click += new System.EventHandler(this.맨뒤로보내기KToolStripMenuItem1_Click);
            //
            // 뒤로보내기BToolStripMenuItem
            //
            this.뒤로보내기BToolStripMenuItem.Image = global::LabelEditor.Properties.Resources.shape_move_backwards;
            this.뒤로보내기BToolStripMenuItem.Name = "뒤로보내기BToolStripMenuItem";
            this.뒤로보내기BToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.뒤로보내기BToolStripMenuItem.Text = "뒤로 보내기(&B)";
            this.뒤로보내기BToolStripMenuItem.Click += new System.EventHandler(this.뒤로보내기BToolStripMenuItem_Click);
            //
            // buttonFontSel
            //
            this.buttonFontSel.Location = new System.Drawing.Point(110, 12);
            this.buttonFontSel.Name = "buttonFontSel";
            this.buttonFontSel.Size = new System.Drawing.Size(70, 20);
            this.buttonFontSel.TabIndex = 5;
            this.buttonFontSel.Text = "글꼴 설정...";
            this.buttonFontSel.UseVisualStyleBackColor = true;
            this.buttonFontSel.Click += new System.EventHandler(this.buttonFontSel_Click);
            //
            // lineSpace
            //
            this.lineSpace.Location = new System.Drawing.Point(110, 50);
            this.lineSpace.Name = "lineSpace";
            this.lineSpace.Size = new System.Drawing.Size(70, 28);
            this.lineSpace.TabIndex = 6;
            this.lineSpace.Text = "행 간격";
            this.lineSpace.ValueChanged += new System.EventHandler(this.numericLineSpace_ValueChanged);
            //
            // labelLineSpace
            //
            this.labelLineSpace.AutoSize = true;
            this.labelLineSpace.BackColor = System.Drawing.Color.Transparent;
            this.labelLineSpace.Location = new System.Drawing.Point(110, 38);
            this.labelLineSpace.Name = "labelLineSpace";
            this.labelLineSpace.TabIndex = 13;
            this.labelLineSpace.Text = "행 간격";
            //
            // checkBoxZipCodeLine
            //
            this.checkBoxZipCodeLine.AutoSize = true;
            this.checkBoxZipCodeLine.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxZipCodeLine.Checked = false;
            this.checkBoxZipCodeLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxZipCodeLine.Location = new System.Drawing.Point(3, 108);
            this.checkBoxZipCodeLine.Name = "checkBoxZipCodeLine";
            this.checkBoxZipCodeLine.Size = new System.Drawing.Size(108, 16);
            this.checkBoxZipCodeLine.TabIndex = 9;
            this.checkBoxZipCodeLine.Text = "우편번호 양식";
            this.checkBoxZipCodeLine.UseVisualStyleBackColor = false;
            this.checkBoxZipCodeLine.Visible = true;
            this.checkBoxZipCodeLine.CheckedChanged += new System.EventHandler(this.checkBoxZipCode_CheckedChanged);
            this.checkBoxZipCodeLine.Checked = false;
            //
            // panelPropText
            //
            this.panelPropText.Controls.Add(this.label10);
            this.panelPropText.Controls.Add(this.label1);
            this.panelPropText.Controls.Add(this.toolbarComboBoxSize);
            this.panelPropText.Controls.Add(this.toolbarComboBoxFont);
            this.panelPropText.Controls.Add(this.checkBoxWordWrap);
            this.panelPropText.Controls.Add(this.checkBoxAutoSize);
            this.panelPropText.Controls.Add(this.buttonFontSel);
            this.panelPropText.Controls.Add(this.lineSpace);
            this.panelPropText.Controls.Add(this.labelLineSpace);
            this.panelPropText.Location = new System.Drawing.Point(429, 329);
            this.panelPropText.Name = "panelPropText";
            this.panelPropText.Size = new System.Drawing.Size(180, 76);
            this.panelPropText.TabIndex = 46;
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(3, 38);
            this.label10.Name = "label10";
            this.label10.TabIndex = 13;
            this.label10.Text = "Size";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 1);
            this.label1.Name = "label1";
            this.label1.TabIndex = 12;
            this.label1.Text = "Font";
            //
            // toolbarComboBoxSize
            //
            this.toolbarComboBoxSize.FormattingEnabled = true;
            this.toolbarComboBoxSize.Items.AddRange(new object[] {
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "30",
            "32",
            "36",
            "40",
            "48",
            "56",
            "62",
            "72"});
            this.toolbarComboBoxSize.Location = new System.Drawing.Point(0, 51);
            this.toolbarComboBoxSize.Name = "toolbarComboBoxSize";
            this.toolbarComboBoxSize.Size = new System.Drawing.Size(101, 20);
            this.toolbarComboBoxSize.TabIndex = 11;
            this.toolbarComboBoxSize.TextChanged += new System.EventHandler(this.toolbarComboBoxSize_TextChanged);
            //
            // toolbarComboBoxFont
            //
            this.toolbarComboBoxFont.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolbarComboBoxFont.FormattingEnabled = true;
            this.toolbarComboBoxFont.Location = new System.Drawing.Point(0, 13);
            this.toolbarComboBoxFont.Name = "toolbarComboBoxFont";
            this.toolbarComboBoxFont.Size = new System.Drawing.Size(100, 20);
            this.toolbarComboBoxFont.TabIndex = 10;
            this.toolbarComboBoxFont.SelectedIndexChanged += new System.EventHandler(this.toolbarComboBoxFont_SelectedIndexChanged);
            //
            // checkBoxWordWrap
            //
            this.checkBoxWordWrap.AutoSize = true;
            this.checkBoxWordWrap.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxWordWrap.Checked = true;
            this.checkBoxWordWrap.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWordWrap.Location = new System.Drawing.Point(92, 52);
            this.checkBoxWordWrap.Name = "checkBoxWordWrap";
            this.checkBoxWordWrap.Size = new System.Drawing.Size(88, 16);
            this.checkBoxWordWrap.TabIndex = 9;
            this.checkBoxWordWrap.Text = "자동 줄바꿈";
            this.checkBoxWordWrap.UseVisualStyleBackColor = false;
            this.checkBoxWordWrap.Visible = false;
            this.checkBoxWordWrap.CheckedChanged += new System.EventHandler(this.checkBoxWordWrap_CheckedChanged);
            //
            // checkBoxAutoSize
            //
            this.checkBoxAutoSize.AutoSize = true;
            this.checkBoxAutoSize.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxAutoSize.Location = new System.Drawing.Point(0, 51);
            this.checkBoxAutoSize.Name = "checkBoxAutoSize";
            this.checkBoxAutoSize.Size = new System.Drawing.Size(100, 16);
            this.checkBoxAutoSize.TabIndex = 8;
            this.checkBoxAutoSize.Text = "자동 크기조절";
            this.checkBoxAutoSize.UseVisualStyleBackColor = false;
            this.checkBoxAutoSize.Visible = false;
            this.checkBoxAutoSize.CheckedChanged += new System.EventHandler(this.checkBoxAutoSize_CheckedChanged);
            //
            // panelPropWordArt
            //
            this.panelPropWordArt.Controls.Add(this.labelWordArtType);
            this.panelPropWordArt.Controls.Add(this.toolbarComboBoxWordArtType);
            this.panelPropWordArt.Controls.Add(this.labelWordArtAngle);
            this.panelPropWordArt.Controls.Add(this.toolbarWordArtAngleUpDown);
            this.panelPropWordArt.Location = new System.Drawing.Point(129, 350);
            this.panelPropWordArt.Name = "panelPropWordArt";
            this.panelPropWordArt.Size = new System.Drawing.Size(180, 106);
            this.panelPropWordArt.TabIndex = 47;
            //
            // labelWordArtType
            //
            this.labelWordArtType.AutoSize = true;
            this.labelWordArtType.BackColor = System.Drawing.Color.Transparent;
            this.labelWordArtType.Location = new System.Drawing.Point(0, 38);
            this.labelWordArtType.Name = "labelWordArtType";
            this.labelWordArtType.TabIndex = 10;
            this.labelWordArtType.Text = "형태";
            //
            // labelWordArtAngle
            //
            this.labelWordArtAngle.AutoSize = true;
            this.labelWordArtAngle.BackColor = System.Drawing.Color.Transparent;
            this.labelWordArtAngle.Location = new System.Drawing.Point(0, 66);
            this.labelWordArtAngle.Name = "labelWordArtAngle";
            this.labelWordArtAngle.TabIndex = 10;
            this.labelWordArtAngle.Text = "각도";
            //
            // toolbarComboBoxWordArtType
            //
            this.toolbarComboBoxWordArtType.Items.AddRange(new object[] {
            "Normal",
            "Circle(CD Label)"});
            this.toolbarComboBoxWordArtType.Location = new System.Drawing.Point(30, 34);
            this.toolbarComboBoxWordArtType.Name = "toolbarComboBoxWordArtType";
            this.toolbarComboBoxWordArtType.Size = new System.Drawing.Size(101, 20);
            this.toolbarComboBoxWordArtType.TabIndex = 11;
            this.toolbarComboBoxWordArtType.TextChanged += new System.EventHandler(this.toolbarComboBoxWordArtType_TextChanged);
            this.toolbarComboBoxWordArtType.SelectedIndex = 1;
            //
            // toolbarWordArtAngleUpDown
            //
            this.toolbarWordArtAngleUpDown.Location = new System.Drawing.Point(30, 76);
            this.toolbarWordArtAngleUpDown.Size = new System.Drawing.Size(45, 20);
            this.toolbarWordArtAngleUpDown.Name = "toolbarWordArtAngleUpDown";
            this.toolbarWordArtAngleUpDown.TabIndex = 12;
            this.toolbarWordArtAngleUpDown.Minimum = new decimal(0);
            this.toolbarWordArtAngleUpDown.Maximum = new decimal(360);
            this.toolbarWordArtAngleUpDown.ValueChanged += new System.EventHandler(this.toolbarWordArtAngleUpDown_ValueChanged);
            //
            // panelPropSerial
            //
            this.panelPropSerial.Controls.Add(this.checkBox3);
            this.panelPropSerial.Controls.Add(this.numericSerialInc);
            this.panelPropSerial.Controls.Add(this.label16);
            this.panelPropSerial.Controls.Add(this.label15);
            this.panelPropSerial.Controls.Add(this.textBoxSerialBack);
            this.panelPropSerial.Controls.Add(this.textBoxSerialFront);
            this.panelPropSerial.Controls.Add(this.groupBox1);
            this.panelPropSerial.Controls.Add(this.label14);
            this.panelPropSerial.Controls.Add(this.textBoxSerialStart);
            this.panelPropSerial.Controls.Add(this.label13);
            this.panelPropSerial.Controls.Add(this.numericSerialLength);
            this.panelPropSerial.Controls.Add(this.label12);
            this.panelPropSerial.Location = new System.Drawing.Point(429, 99);
            this.panelPropSerial.Name = "panelPropSerial";
            this.panelPropSerial.Size = new System.Drawing.Size(180, 186);
            this.panelPropSerial.TabIndex = 47;
            //
            // checkBox3
            //
            this.checkBox3.AutoSize = true;
            this.checkBox3.BackColor = System.Drawing.Color.Transparent;
            this.checkBox3.Location = new System.Drawing.Point(0, 180);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(100, 16);
            this.checkBox3.TabIndex = 15;
            this.checkBox3.Text = "자동 크기조절";
            this.checkBox3.UseVisualStyleBackColor = false;
            this.checkBox3.Visible = false;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBoxAutoSize_CheckedChanged);
            //
            // numericSerialInc
            //
            this.numericSerialInc.Location = new System.Drawing.Point(0, 109);
            this.numericSerialInc.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numericSerialInc.Name = "numericSerialInc";
            this.numericSerialInc.Size = new System.Drawing.Size(81, 21);
            this.numericSerialInc.TabIndex = 14;
            this.numericSerialInc.ValueChanged += new System.EventHandler(this.numericSerialInc_ValueChanged);
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(95, 141);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(57, 12);
            this.label16.TabIndex = 13;
            this.label16.Text = "뒤 고정값";
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(0, 141);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(57, 12);
            this.label15.TabIndex = 12;
            this.label15.Text = "앞 고정값";
            //
            // textBoxSerialBack
            //
            this.textBoxSerialBack.Location = new System.Drawing.Point(95, 156);
            this.textBoxSerialBack.Name = "textBoxSerialBack";
            this.textBoxSerialBack.Size = new System.Drawing.Size(85, 21);
            this.textBoxSerialBack.TabIndex = 11;
            this.textBoxSerialBack.TextChanged += new System.EventHandler(this.textBoxSerialBack_TextChanged);
            //
            // textBoxSerialFront
            //
            this.textBoxSerialFront.Location = new System.Drawing.Point(0, 156);
            this.textBoxSerialFront.Name = "textBoxSerialFront";
            this.textBoxSerialFront.Size = new System.Drawing.Size(85, 21);
            this.textBoxSerialFront.TabIndex = 10;
            this.textBoxSerialFront.TextChanged += new System.EventHandler(this.textBoxSerialFront_TextChanged);
            //
            // groupBox1
            //
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.radioButtonFill2);
            this.groupBox1.Controls.Add(this.radioButtonFill0);
            this.groupBox1.Controls.Add(this.radioButtonFill1);
            this.groupBox1.Location = new System.Drawing.Point(89, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(88, 83);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "채워넣기";
            //
            // radioButtonFill2
            //
            this.radioButtonFill2.AutoSize = true;
            this.radioButtonFill2.Location = new System.Drawing.Point(11, 19);
            this.radioButtonFill2.Name = "radioButtonFill2";
            this.radioButtonFill2.Size = new System.Drawing.Size(47, 16);
            this.radioButtonFill2.TabIndex = 6;
            this.radioButtonFill2.Text = "없음";
            this.radioButtonFill2.UseVisualStyleBackColor = true;
            this.radioButtonFill2.CheckedChanged += new System.EventHandler(this.radioButtonFill_CheckedChanged);
            //
            // radioButtonFill0
            //
            this.radioButtonFill0.AutoSize = true;
            this.radioButtonFill0.Checked = true;
            this.radioButtonFill0.Location = new System.Drawing.Point(11, 59);
            this.radioButtonFill0.Name = "radioButtonFill0";
            this.radioButtonFill0.Size = new System.Drawing.Size(29, 16);
            this.radioButtonFill0.TabIndex = 8;
            this.radioButtonFill0.TabStop = true;
            this.radioButtonFill0.Text = "0";
            this.radioButtonFill0.UseVisualStyleBackColor = true;
            this.radioButtonFill0.CheckedChanged += new System.EventHandler(this.radioButtonFill_CheckedChanged);
            //
            // radioButtonFill1
            //
            this.radioButtonFill1.AutoSize = true;
            this.radioButtonFill1.Location = new System.Drawing.Point(11, 39);
            this.radioButtonFill1.Name = "radioButtonFill1";
            this.radioButtonFill1.Size = new System.Drawing.Size(47, 16);
            this.radioButtonFill1.TabIndex = 7;
            this.radioButtonFill1.Text = "빈칸";
            this.radioButtonFill1.UseVisualStyleBackColor = true;
            this.radioButtonFill1.CheckedChanged += new System.EventHandler(this.radioButtonFill_CheckedChanged);
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(0, 94);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 5;
            this.label14.Text = "증가값";
            //
            // textBoxSerialStart
            //
            this.textBoxSerialStart.Location = new System.Drawing.Point(0, 62);
            this.textBoxSerialStart.Name = "textBoxSerialStart";
            this.textBoxSerialStart.Size = new System.Drawing.Size(81, 21);
            this.textBoxSerialStart.TabIndex = 4;
            this.textBoxSerialStart.TextChanged += new System.EventHandler(this.textBoxSerialStart_TextChanged);
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(0, 47);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 3;
            this.label13.Text = "시작번호";
            //
            // numericSerialLength
            //
            this.numericSerialLength.Location = new System.Drawing.Point(0, 14);
            this.numericSerialLength.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericSerialLength.Name = "numericSerialLength";
            this.numericSerialLength.Size = new System.Drawing.Size(81, 21);
            this.numericSerialLength.TabIndex = 2;
            this.numericSerialLength.ValueChanged += new System.EventHandler(this.numericSerialLength_ValueChanged);
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(0, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(81, 12);
            this.label12.TabIndex = 1;
            this.label12.Text = "일련번호 길이";
            //
            // panelPropField
            //
            this.panelPropField.Controls.Add(this.label19);
            this.panelPropField.Controls.Add(this.label18);
            this.panelPropField.Controls.Add(this.toolbarComboBoxSize2);
            this.panelPropField.Controls.Add(this.toolbarComboBoxFont2);
            this.panelPropField.Controls.Add(this.checkBoxWordWrap2);
            this.panelPropField.Controls.Add(this.checkBox2);
            this.panelPropField.Controls.Add(this.button16);
            this.panelPropField.Controls.Add(this.comboBoxField);
            this.panelPropField.Controls.Add(this.label17);
            this.panelPropField.Controls.Add(this.checkBoxZipCodeLine);
            this.panelPropField.Location = new System.Drawing.Point(626, 303);
            this.panelPropField.Name = "panelPropField";
            this.panelPropField.Size = new System.Drawing.Size(180, 125);
            this.panelPropField.TabIndex = 54;
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Gulim", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label19.Location = new System.Drawing.Point(3, 72);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(23, 9);
            this.label19.TabIndex = 21;
            this.label19.Text = "Size";
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Gulim", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label18.Location = new System.Drawing.Point(3, 40);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(23, 9);
            this.label18.TabIndex = 20;
            this.label18.Text = "Font";
            //
            // toolbarComboBoxSize2
            //
            this.toolbarComboBoxSize2.FormattingEnabled = true;
            this.toolbarComboBoxSize2.Items.AddRange(new object[] {
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "30",
            "32",
            "36",
            "40",
            "48",
            "56",
            "62",
            "72"});
            this.toolbarComboBoxSize2.Location = new System.Drawing.Point(0, 81);
            this.toolbarComboBoxSize2.Name = "toolbarComboBoxSize2";
            this.toolbarComboBoxSize2.Size = new System.Drawing.Size(100, 20);
            this.toolbarComboBoxSize2.TabIndex = 19;
            this.toolbarComboBoxSize2.TextChanged += new System.EventHandler(this.toolbarComboBoxSize_TextChanged);
            //
            // toolbarComboBoxFont2
            //
            this.toolbarComboBoxFont2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolbarComboBoxFont2.FormattingEnabled = true;
            this.toolbarComboBoxFont2.Location = new System.Drawing.Point(0, 49);
            this.toolbarComboBoxFont2.Name = "toolbarComboBoxFont2";
            this.toolbarComboBoxFont2.Size = new System.Drawing.Size(100, 20);
            this.toolbarComboBoxFont2.TabIndex = 18;
            this.toolbarComboBoxFont2.SelectedIndexChanged += new System.EventHandler(this.toolbarComboBoxFont_SelectedIndexChanged);
            //
            // checkBoxWordWrap2
            //
            this.checkBoxWordWrap2.AutoSize = true;
            this.checkBoxWordWrap2.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxWordWrap2.Checked = true;
            this.checkBoxWordWrap2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxWordWrap2.Location = new System.Drawing.Point(92, 94);
            this.checkBoxWordWrap2.Name = "checkBoxWordWrap2";
            this.checkBoxWordWrap2.Size = new System.Drawing.Size(88, 16);
            this.checkBoxWordWrap2.TabIndex = 17;
            this.checkBoxWordWrap2.Text = "자동 줄바꿈";
            this.checkBoxWordWrap2.UseVisualStyleBackColor = false;
            this.checkBoxWordWrap2.Visible = false;
            this.checkBoxWordWrap2.CheckedChanged += new System.EventHandler(this.checkBoxWordWrap_CheckedChanged);
            //
            // checkBox2
            //
            this.checkBox2.AutoSize = true;
            this.checkBox2.BackColor = System.Drawing.Color.Transparent;
            this.checkBox2.Location = new System.Drawing.Point(3, 94);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(100, 16);
            this.checkBox2.TabIndex = 16;
            this.checkBox2.Text = "자동 크기조절";
            this.checkBox2.UseVisualStyleBackColor = false;
            this.checkBox2.Visible = false;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBoxAutoSize_CheckedChanged);
            //
            // button16
            //
            this.button16.Location = new System.Drawing.Point(102, 49);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(79, 52);
            this.button16.TabIndex = 14;
            this.button16.Text = "글꼴 설정...";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.buttonFontSel_Click);
            //
            // comboBoxField
            //
            this.comboBoxField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxField.FormattingEnabled = true;
            this.comboBoxField.Location = new System.Drawing.Point(0, 15);
            this.comboBoxField.Name = "comboBoxField";
            this.comboBoxField.Size = new System.Drawing.Size(180, 20);
            this.comboBoxField.TabIndex = 1;
            this.comboBoxField.SelectedIndexChanged += new System.EventHandler(this.comboBoxField_SelectedIndexChanged);
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(0, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "필드";
            //
            // panelPropLine
            //
            this.panelPropLine.Controls.Add(this.comboBoxLineDirect);
            this.panelPropLine.Controls.Add(this.comboBoxEndCap);
            this.panelPropLine.Controls.Add(this.comboBoxStartCap);
            this.panelPropLine.Controls.Add(this.label25);
            this.panelPropLine.Controls.Add(this.label24);
            this.panelPropLine.Controls.Add(this.label23);
            this.panelPropLine.Controls.Add(this.numericStrokeWidth3);
            this.panelPropLine.Controls.Add(this.comboBoxLineWidth);
            this.panelPropLine.Controls.Add(this.label22);
            this.panelPropLine.Controls.Add(this.comboBoxLineShape);
            this.panelPropLine.Controls.Add(this.label2);
            this.panelPropLine.Controls.Add(this.label21);
            this.panelPropLine.Location = new System.Drawing.Point(623, 454);
            this.panelPropLine.Name = "panelPropLine";
            this.panelPropLine.Size = new System.Drawing.Size(180, 182);
            this.panelPropLine.TabIndex = 55;
            //
            // comboBoxLineDirect
            //
            this.comboBoxLineDirect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLineDirect.FormattingEnabled = true;
            this.comboBoxLineDirect.Items.AddRange(new object[] {
            "대각선(↘)",
            "대각선(↙)",
            "수평선",
            "수직선"});
            this.comboBoxLineDirect.Location = new System.Drawing.Point(101, 15);
            this.comboBoxLineDirect.Name = "comboBoxLineDirect";
            this.comboBoxLineDirect.Size = new System.Drawing.Size(79, 20);
            this.comboBoxLineDirect.TabIndex = 13;
            this.comboBoxLineDirect.SelectedIndexChanged += new System.EventHandler(this.comboBoxLineDirect_SelectedIndexChanged);
            //
            // comboBoxEndCap
            //
            this.comboBoxEndCap.FormattingEnabled = true;
            this.comboBoxEndCap.Location = new System.Drawing.Point(0, 156);
            this.comboBoxEndCap.Name = "comboBoxEndCap";
            this.comboBoxEndCap.Size = new System.Drawing.Size(124, 20);
            this.comboBoxEndCap.TabIndex = 11;
            this.comboBoxEndCap.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxEndCap_DrawItem);
            this.comboBoxEndCap.SelectedIndexChanged += new System.EventHandler(this.comboBoxEndCap_SelectedIndexChanged);
            //
            // comboBoxStartCap
            //
            this.comboBoxStartCap.FormattingEnabled = true;
            this.comboBoxStartCap.Location = new System.Drawing.Point(0, 109);
            this.comboBoxStartCap.Name = "comboBoxStartCap";
            this.comboBoxStartCap.Size = new System.Drawing.Size(124, 20);
            this.comboBoxStartCap.TabIndex = 9;
            this.comboBoxStartCap.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxStartCap_DrawItem);
            this.comboBoxStartCap.SelectedIndexChanged += new System.EventHandler(this.comboBoxStartCap_SelectedIndexChanged);
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(0, 141);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(57, 12);
            this.label25.TabIndex = 8;
            this.label25.Text = "끝 화살표";
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(0, 94);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(69, 12);
            this.label24.TabIndex = 7;
            this.label24.Text = "시작 화살표";
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(153, 67);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(27, 12);
            this.label23.TabIndex = 6;
            this.label23.Text = "mm";
            //
            // numericStrokeWidth3
            //
            this.numericStrokeWidth3.DecimalPlaces = 2;
            this.numericStrokeWidth3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericStrokeWidth3.Location = new System.Drawing.Point(101, 61);
            this.numericStrokeWidth3.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericStrokeWidth3.Name = "numericStrokeWidth3";
            this.numericStrokeWidth3.Size = new System.Drawing.Size(51, 21);
            this.numericStrokeWidth3.TabIndex = 5;
            this.numericStrokeWidth3.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericStrokeWidth3.ValueChanged += new System.EventHandler(this.numericStrokeWidth_ValueChanged);
            //
            // comboBoxLineWidth
            //
            this.comboBoxLineWidth.FormattingEnabled = true;
            this.comboBoxLineWidth.Location = new System.Drawing.Point(0, 62);
            this.comboBoxLineWidth.Name = "comboBoxLineWidth";
            this.comboBoxLineWidth.Size = new System.Drawing.Size(95, 20);
            this.comboBoxLineWidth.TabIndex = 4;
            this.comboBoxLineWidth.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxLineWidth_DrawItem);
            this.comboBoxLineWidth.SelectedIndexChanged += new System.EventHandler(this.comboBoxLineWidth_SelectedIndexChanged);
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(0, 47);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(45, 12);
            this.label22.TabIndex = 3;
            this.label22.Text = "선 두께";
            //
            // comboBoxLineShape
            //
            this.comboBoxLineShape.FormattingEnabled = true;
            this.comboBoxLineShape.Location = new System.Drawing.Point(0, 15);
            this.comboBoxLineShape.Name = "comboBoxLineShape";
            this.comboBoxLineShape.Size = new System.Drawing.Size(95, 20);
            this.comboBoxLineShape.TabIndex = 2;
            this.comboBoxLineShape.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxLineShape_DrawItem);
            this.comboBoxLineShape.SelectedIndexChanged += new System.EventHandler(this.comboBoxLineShape_SelectedIndexChanged);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(101, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "선 방향";
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(0, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(45, 12);
            this.label21.TabIndex = 0;
            this.label21.Text = "선 종류";
            //
            // panelPropRect
            //
            this.panelPropRect.Controls.Add(this.numericRectRound);
            this.panelPropRect.Controls.Add(this.label30);
            this.panelPropRect.Controls.Add(this.label27);
            this.panelPropRect.Controls.Add(this.numericStrokeWidth);
            this.panelPropRect.Controls.Add(this.comboBoxStrokeWidth);
            this.panelPropRect.Controls.Add(this.label28);
            this.panelPropRect.Controls.Add(this.comboBoxStrokeShape);
            this.panelPropRect.Controls.Add(this.label29);
            this.panelPropRect.Controls.Add(this.comboBoxFillShape);
            this.panelPropRect.Controls.Add(this.label26);
            this.panelPropRect.Location = new System.Drawing.Point(429, 449);
            this.panelPropRect.Name = "panelPropRect";
            this.panelPropRect.Size = new System.Drawing.Size(180, 182);
            this.panelPropRect.TabIndex = 56;
            //
            // numericRectRound
            //
            this.numericRectRound.Location = new System.Drawing.Point(0, 156);
            this.numericRectRound.Name = "numericRectRound";
            this.numericRectRound.Size = new System.Drawing.Size(95, 21);
            this.numericRectRound.TabIndex = 14;
            this.numericRectRound.ValueChanged += new System.EventHandler(this.numericRectRound_ValueChanged);
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Location = new System.Drawing.Point(0, 141);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(93, 12);
            this.label30.TabIndex = 13;
            this.label30.Text = "둥근사각형 크기";
            //
            // label27
            //
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Location = new System.Drawing.Point(153, 114);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(27, 12);
            this.label27.TabIndex = 12;
            this.label27.Text = "mm";
            //
            // numericStrokeWidth
            //
            this.numericStrokeWidth.DecimalPlaces = 2;
            this.numericStrokeWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericStrokeWidth.Location = new System.Drawing.Point(101, 108);
            this.numericStrokeWidth.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericStrokeWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericStrokeWidth.Name = "numericStrokeWidth";
            this.numericStrokeWidth.Size = new System.Drawing.Size(51, 21);
            this.numericStrokeWidth.TabIndex = 11;
            this.numericStrokeWidth.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericStrokeWidth.ValueChanged += new System.EventHandler(this.numericStrokeWidth_ValueChanged);
            //
            // comboBoxStrokeWidth
            //
            this.comboBoxStrokeWidth.FormattingEnabled = true;
            this.comboBoxStrokeWidth.Location = new System.Drawing.Point(0, 109);
            this.comboBoxStrokeWidth.Name = "comboBoxStrokeWidth";
            this.comboBoxStrokeWidth.Size = new System.Drawing.Size(95, 20);
            this.comboBoxStrokeWidth.TabIndex = 10;
            this.comboBoxStrokeWidth.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxStrokeWidth2_DrawItem);
            this.comboBoxStrokeWidth.SelectedIndexChanged += new System.EventHandler(this.comboBoxStrokeWidth_SelectedIndexChanged);
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Location = new System.Drawing.Point(0, 94);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(45, 12);
            this.label28.TabIndex = 9;
            this.label28.Text = "선 두께";
            //
            // comboBoxStrokeShape
            //
            this.comboBoxStrokeShape.FormattingEnabled = true;
            this.comboBoxStrokeShape.Location = new System.Drawing.Point(0, 62);
            this.comboBoxStrokeShape.Name = "comboBoxStrokeShape";
            this.comboBoxStrokeShape.Size = new System.Drawing.Size(180, 20);
            this.comboBoxStrokeShape.TabIndex = 8;
            this.comboBoxStrokeShape.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxStrokeShape2_DrawItem);
            this.comboBoxStrokeShape.SelectedIndexChanged += new System.EventHandler(this.comboBoxStrokeShape_SelectedIndexChanged);
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Location = new System.Drawing.Point(0, 47);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(45, 12);
            this.label29.TabIndex = 7;
            this.label29.Text = "선 종류";
            //
            // comboBoxFillShape
            //
            this.comboBoxFillShape.FormattingEnabled = true;
            this.comboBoxFillShape.ItemHeight = 12;
            this.comboBoxFillShape.Location = new System.Drawing.Point(0, 15);
            this.comboBoxFillShape.Name = "comboBoxFillShape";
            this.comboBoxFillShape.Size = new System.Drawing.Size(180, 20);
            this.comboBoxFillShape.TabIndex = 4;
            this.comboBoxFillShape.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxFillShape2_DrawItem);
            this.comboBoxFillShape.SelectedIndexChanged += new System.EventHandler(this.comboBoxFillShape_SelectedIndexChanged);
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Location = new System.Drawing.Point(0, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(69, 12);
            this.label26.TabIndex = 3;
            this.label26.Text = "채우기 무늬";
            //
            // panelPropEllipse
            //
            this.panelPropEllipse.Controls.Add(this.label31);
            this.panelPropEllipse.Controls.Add(this.numericStrokeWidth2);
            this.panelPropEllipse.Controls.Add(this.comboBoxStrokeWidth2);
            this.panelPropEllipse.Controls.Add(this.label32);
            this.panelPropEllipse.Controls.Add(this.comboBoxStrokeShape2);
            this.panelPropEllipse.Controls.Add(this.label33);
            this.panelPropEllipse.Controls.Add(this.comboBoxFillShape2);
            this.panelPropEllipse.Controls.Add(this.label34);
            this.panelPropEllipse.Location = new System.Drawing.Point(245, 99);
            this.panelPropEllipse.Name = "panelPropEllipse";
            this.panelPropEllipse.Size = new System.Drawing.Size(180, 132);
            this.panelPropEllipse.TabIndex = 57;
            //
            // panelPropTable
            //
            this.panelPropTable.Location = new System.Drawing.Point(245, 99);
            this.panelPropTable.Name = "panelPropTable";
            this.panelPropTable.Size = new System.Drawing.Size(180, 132);
            this.panelPropTable.TabIndex = 58;
            this.panelPropTable.numericUpDownRow.ValueChanged += new System.EventHandler(this.panelPropTable_Validated);
        }
    }
}
