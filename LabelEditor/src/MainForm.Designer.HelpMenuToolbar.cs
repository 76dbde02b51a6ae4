namespace LabelEditor {
    partial class MainForm {
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.toolbarMenuButton12.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarMenuButton12.MinHeightPopupMenu = 0;
            this.toolbarMenuButton12.ReplaceDefaultCommand = false;
            this.toolbarMenuButton12.Text = "목록관리(&O)...";
            this.toolbarMenuButton12.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarMenuButton12.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarMenuButton12.Visible = true;
            this.toolbarMenuButton12.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.toolbarMenuButton12.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.자료관리O_OnExecuteCommand);
            // 
            // toolbarMenuButton11
            // 
            this.toolbarMenuButton11.CmdBarManager = this.commandBarManager;
            this.toolbarMenuButton11.ID = 168;
            this.toolbarMenuButton11.CommandDescription = LabelEditor.Language.file;
            this.toolbarMenuButton11.CommandName = "bcgBtn168";
            this.toolbarMenuButton11.CommandText = "bcgBtn168";
            this.toolbarMenuButton11.FirstInGroup = false;
            this.toolbarMenuButton11.FixedPopupMenuTop = -1;
            this.toolbarMenuButton11.GroupIndexInCategoryList = -1;
            this.toolbarMenuButton11.HorzOnly = false;
            this.toolbarMenuButton11.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarMenuButton11.IsSeparator = true;
            this.toolbarMenuButton11.LargeImageMode = false;
            this.toolbarMenuButton11.LastInGroup = false;
            this.toolbarMenuButton11.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarMenuButton11.MinHeightPopupMenu = 0;
            this.toolbarMenuButton11.ReplaceDefaultCommand = false;
            this.toolbarMenuButton11.Text = "bcgBtn168";
            this.toolbarMenuButton11.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarMenuButton11.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarMenuButton11.Visible = true;
            this.toolbarMenuButton11.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            // 
            // toolbarMenuButton19
            // 
            this.toolbarMenuButton19.CmdBarManager = this.commandBarManager;
            this.toolbarMenuButton19.ID = 171;
            this.toolbarMenuButton19.CanExecuteDefaultCommand = true;
            this.toolbarMenuButton19.CommandDescription = LabelEditor.Language.file;
            this.toolbarMenuButton19.CommandName = "우편번호검색P";
            this.toolbarMenuButton19.CommandText = "우편번호 검색(&P)...";
            this.toolbarMenuButton19.FirstInGroup = false;
            this.toolbarMenuButton19.FixedPopupMenuTop = -1;
            this.toolbarMenuButton19.GroupIndexInCategoryList = -1;
            this.toolbarMenuButton19.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButton19.HiColorImage")));
            this.toolbarMenuButton19.HorzOnly = false;
            this.toolbarMenuButton19.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarMenuButton19.LargeImageMode = false;
            this.toolbarMenuButton19.LastInGroup = false;
            this.toolbarMenuButton19.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarMenuButton19.MinHeightPopupMenu = 0;
            this.toolbarMenuButton19.ReplaceDefaultCommand = false;
            this.toolbarMenuButton19.Text = "우편번호 검색(&P)...";
            this.toolbarMenuButton19.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarMenuButton19.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarMenuButton19.Visible = true;
            this.toolbarMenuButton19.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.toolbarMenuButton19.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.우편번호검색P_OnExecuteCommand);
            // 
            // toolbarMenuButton21
            // 
            this.toolbarMenuButton21.CmdBarManager = this.commandBarManager;
            this.toolbarMenuButton21.ID = 172;
            this.toolbarMenuButton21.CommandDescription = LabelEditor.Language.file;
            this.toolbarMenuButton21.CommandName = "bcgBtn172";
            this.toolbarMenuButton21.CommandText = "bcgBtn172";
            this.toolbarMenuButton21.FirstInGroup = false;
            this.toolbarMenuButton21.FixedPopupMenuTop = -1;
            this.toolbarMenuButton21.GroupIndexInCategoryList = -1;
            this.toolbarMenuButton21.HorzOnly = false;
            this.toolbarMenuButton21.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarMenuButton21.IsSeparator = true;
            this.toolbarMenuButton21.LargeImageMode = false;
            this.toolbarMenuButton21.LastInGroup = false;
            this.toolbarMenuButton21.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarMenuButton21.MinHeightPopupMenu = 0;
            this.toolbarMenuButton21.ReplaceDefaultCommand = false;
            this.toolbarMenuButton21.Text = "bcgBtn172";
            this.toolbarMenuButton21.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarMenuButton21.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarMenuButton21.Visible = true;
            this.toolbarMenuButton21.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            // 
            // toolbarMenuButtonDBFirst
            // 
            this.toolbarMenuButtonDBFirst.CmdBarManager = this.commandBarManager;
            this.toolbarMenuButtonDBFirst.ID = 186;
            this.toolbarMenuButtonDBFirst.CanExecuteDefaultCommand = true;
            this.toolbarMenuButtonDBFirst.CommandDescription = LabelEditor.Language.file;
            this.toolbarMenuButtonDBFirst.CommandName = "처음목록";
            this.toolbarMenuButtonDBFirst.CommandText = "처음 목록";
            this.toolbarMenuButtonDBFirst.FirstInGroup = false;
            this.toolbarMenuButtonDBFirst.FixedPopupMenuTop = -1;
            this.toolbarMenuButtonDBFirst.GroupIndexInCategoryList = -1;
            this.toolbarMenuButtonDBFirst.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButtonDBFirst.HiColorImage")));
            this.toolbarMenuButtonDBFirst.HorzOnly = false;
            this.toolbarMenuButtonDBFirst.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarMenuButtonDBFirst.LargeImageMode = false;
            this.toolbarMenuButtonDBFirst.LastInGroup = false;
            this.toolbarMenuButtonDBFirst.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarMenuButtonDBFirst.MinHeightPopupMenu = 0;
            this.toolbarMenuButtonDBFirst.ReplaceDefaultCommand = false;
            this.toolbarMenuButtonDBFirst.Text = "처음 목록(&F)";
            this.toolbarMenuButtonDBFirst.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarMenuButtonDBFirst.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarMenuButtonDBFirst.Visible = true;
            this.toolbarMenuButtonDBFirst.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.toolbarMenuButtonDBFirst.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.처음데이터_OnExecuteCommand);
            // 
            // toolbarMenuButtonDBPrev
            // 
            this.toolbarMenuButtonDBPrev.CmdBarManager = this.commandBarManager;
            this.toolbarMenuButtonDBPrev.ID = 187;
            this.toolbarMenuButtonDBPrev.CanExecuteDefaultCommand = true;
            this.toolbarMenuButtonDBPrev.CommandDescription = LabelEditor.Language.file;
            this.toolbarMenuButtonDBPrev.CommandName = "이전목록P";
            this.toolbarMenuButtonDBPrev.CommandText = "이전 목록(&P)";
            this.toolbarMenuButtonDBPrev.FirstInGroup = false;
            this.toolbarMenuButtonDBPrev.FixedPopupMenuTop = -1;
            this.toolbarMenuButtonDBPrev.GroupIndexInCategoryList = -1;
            this.toolbarMenuButtonDBPrev.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButtonDBPrev.HiColorImage")));
            this.toolbarMenuButtonDBPrev.HorzOnly = false;
            this.toolbarMenuButtonDBPrev.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarMenuButtonDBPrev.LargeImageMode = false;
            this.toolbarMenuButtonDBPrev.LastInGroup = false;
            this.toolbarMenuButtonDBPrev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarMenuButtonDBPrev.MinHeightPopupMenu = 0;
            this.toolbarMenuButtonDBPrev.ReplaceDefaultCommand = false;
            this.toolbarMenuButtonDBPrev.Text = "이전 목록(&B)";
            this.toolbarMenuButtonDBPrev.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarMenuButtonDBPrev.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarMenuButtonDBPrev.Visible = true;
            this.toolbarMenuButtonDBPrev.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.toolbarMenuButtonDBPrev.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.이전데이터P_OnExecuteCommand);
            // 
            // toolbarMenuButtonDBNext
            // 
            this.toolbarMenuButtonDBNext.CmdBarManager = this.commandBarManager;
            this.toolbarMenuButtonDBNext.ID = 188;
            this.toolbarMenuButtonDBNext.CanExecuteDefaultCommand = true;
            this.toolbarMenuButtonDBNext.CommandDescription = LabelEditor.Language.file;
            this.toolbarMenuButtonDBNext.CommandName = "다음목록N";
            this.toolbarMenuButtonDBNext.CommandText = "다음 목록(&N)";
            this.toolbarMenuButtonDBNext.FirstInGroup = false;
            this.toolbarMenuButtonDBNext.FixedPopupMenuTop = -1;
            this.toolbarMenuButtonDBNext.GroupIndexInCategoryList = -1;
            this.toolbarMenuButtonDBNext.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButtonDBNext.HiColorImage")));
            this.toolbarMenuButtonDBNext.HorzOnly = false;
            this.toolbarMenuButtonDBNext.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarMenuButtonDBNext.LargeImageMode = false;
            this.toolbarMenuButtonDBNext.LastInGroup = false;
            this.toolbarMenuButtonDBNext.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarMenuButtonDBNext.MinHeightPopupMenu = 0;
            this.toolbarMenuButtonDBNext.ReplaceDefaultCommand = false;
            this.toolbarMenuButtonDBNext.Text = "다음 목록(&N)";
            this.toolbarMenuButtonDBNext.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarMenuButtonDBNext.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarMenuButtonDBNext.Visible = true;
            this.toolbarMenuButtonDBNext.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.toolbarMenuButtonDBNext.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.다음데이터N_OnExecuteCommand);
            // 
            // toolbarMenuButtonDBLast
            // 
            this.toolbarMenuButtonDBLast.CmdBarManager = this.commandBarManager;
            this.toolbarMenuButtonDBLast.ID = 185;
            this.toolbarMenuButtonDBLast.CanExecuteDefaultCommand = true;
            this.toolbarMenuButtonDBLast.CommandDescription = LabelEditor.Language.file;
            this.toolbarMenuButtonDBLast.CommandName = "마지막목록E";
            this.toolbarMenuButtonDBLast.CommandText = "마지막 목록(&E)";
            this.toolbarMenuButtonDBLast.FirstInGroup = false;
            this.toolbarMenuButtonDBLast.FixedPopupMenuTop = -1;
            this.toolbarMenuButtonDBLast.GroupIndexInCategoryList = -1;
            this.toolbarMenuButtonDBLast.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButtonDBLast.HiColorImage")));
            this.toolbarMenuButtonDBLast.HorzOnly = false;
            this.toolbarMenuButtonDBLast.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarMenuButtonDBLast.LargeImageMode = false;
            this.toolbarMenuButtonDBLast.LastInGroup = false;
            this.toolbarMenuButtonDBLast.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarMenuButtonDBLast.MinHeightPopupMenu = 0;
            this.toolbarMenuButtonDBLast.ReplaceDefaultCommand = false;
            this.toolbarMenuButtonDBLast.Text = "마지막 목록(&E)";
            this.toolbarMenuButtonDBLast.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarMenuButtonDBLast.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarMenuButtonDBLast.Visible = true;
            this.toolbarMenuButtonDBLast.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.toolbarMenuButtonDBLast.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.마지막데이터E_OnExecuteCommand);
            // 
            // toolbarMenuButton6
            // 
            this.toolbarMenuButton6.CmdBarManager = this.commandBarManager;
            this.toolbarMenuButton6.ID = 193;
            this.toolbarMenuButton6.CommandDescription = LabelEditor.Language.file;
            this.toolbarMenuButton6.CommandName = "도움말H";
            this.toolbarMenuButton6.CommandText = "도움말(&H)";
            this.toolbarMenuButton6.FirstInGroup = false;
            this.toolbarMenuButton6.FixedPopupMenuTop = -1;
            this.toolbarMenuButton6.GroupIndexInCategoryList = -1;
            this.toolbarMenuButton6.HorzOnly = false;
            this.toolbarMenuButton6.IgnoreLargeIconsMode = false;
            this.toolbarMenuButton6.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarMenuButton6.LargeImageMode = false;
            this.toolbarMenuButton6.LastInGroup = false;
            this.toolbarMenuButton6.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarMenuButton6.MinHeightPopupMenu = 0;
            this.toolbarMenuButton6.PopupMenuButtons.Add(this.toolbarMenuButton13);
            this.toolbarMenuButton6.PopupMenuButtons.Add(this.toolbarMenuButton13a);
            this.toolbarMenuButton6.PopupMenuButtons.Add(this.toolbarMenuButtonRemote);
            this.toolbarMenuButton6.PopupMenuButtons.Add(this.toolbarMenuButton26);
            this.toolbarMenuButton6.PopupMenuButtons.Add(this.toolbarMenuButton27);
            this.toolbarMenuButton6.Text = "도움말(&H)";
            this.toolbarMenuButton6.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarMenuButton6.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarMenuButton6.Visible = true;
            this.toolbarMenuButton6.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            // 
            // toolbarMenuButton13
            // 
            this.toolbarMenuButton13.CmdBarManager = this.commandBarManager;
            this.toolbarMenuButton13.ID = 196;
            this.toolbarMenuButton13.CanExecuteDefaultCommand = true;
            this.toolbarMenuButton13.CommandDescription = LabelEditor.Language.file;
            this.toolbarMenuButton13.CommandName = "도움말";
            this.toolbarMenuButton13.CommandText = "도움말()...";
            this.toolbarMenuButton13.FirstInGroup = false;
            this.toolbarMenuButton13.FixedPopupMenuTop = -1;
            this.toolbarMenuButton13.GroupIndexInCategoryList = -1;
            this.toolbarMenuButton13.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButton13.HiColorImage")));
            this.toolbarMenuButton13.HorzOnly = false;
            this.toolbarMenuButton13.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarMenuButton13.LargeImageMode = false;
            this.toolbarMenuButton13.LastInGroup = false;
            this.toolbarMenuButton13.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarMenuButton13.MinHeightPopupMenu = 0;
            this.toolbarMenuButton13.Text = "도움말 보기(&V)...";
            this.toolbarMenuButton13.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarMenuButton13.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarMenuButton13.Visible = true;
            this.toolbarMenuButton13.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.toolbarMenuButton13.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.도움말_OnExecuteCommand);
            this.toolbarMenuButton13.AddShortcut(System.Windows.Forms.Shortcut.F1);
            // 
            // toolbarMenuButton13a
            // 
            this.toolbarMenuButton13a.CmdBarManager = this.commandBarManager;
            this.toolbarMenuButton13a.ID = 220;
            this.toolbarMenuButton13a.CanExecuteDefaultCommand = true;
            this.toolbarMenuButton13a.CommandDescription = LabelEditor.Language.file;
            this.toolbarMenuButton13a.CommandName = "동영상 도움말";
            this.toolbarMenuButton13a.CommandText = "동영상 도움말()...";
            this.toolbarMenuButton13a.FirstInGroup = false;
            this.toolbarMenuButton13a.FixedPopupMenuTop = -1;
            this.toolbarMenuButton13a.GroupIndexInCategoryList = -1;
            this.toolbarMenuButton13a.HorzOnly = false;
            this.toolbarMenuButton13a.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarMenuButton13a.LargeImageMode = false;
            this.toolbarMenuButton13a.LastInGroup = false;
            this.toolbarMenuButton13a.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarMenuButton13a.MinHeightPopupMenu = 0;
            this.toolbarMenuButton13a.Text = "동영상 도움말 보기(&V)...";
            this.toolbarMenuButton13a.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarMenuButton13a.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarMenuButton13a.Visible = true;
            this.toolbarMenuButton13a.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.toolbarMenuButton13a.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.동영상도움말_OnExecuteCommand);
            // 
            // MainForm
            // 
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("AppIcon")));
            // 
            // toolbarMenuButtonRemote
            // 
            this.toolbarMenuButtonRemote.CmdBarManager = this.commandBarManager;
            this.toolbarMenuButtonRemote.ID = 667;
            this.toolbarMenuButtonRemote.CommandDescription = "";
            this.toolbarMenuButtonRemote.CommandName = "원격지원R";
            this.toolbarMenuButtonRemote.CommandText = "1:1 원격 지원(&R)...";
            this.toolbarMenuButtonRemote.FirstInGroup = false;
            this.toolbarMenuButtonRemote.FixedPopupMenuTop = -1;
            this.toolbarMenuButtonRemote.GroupIndexInCategoryList = -1;
            this.toolbarMenuButtonRemote.HorzOnly = false;
            this.toolbarMenuButtonRemote.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarMenuButtonRemote.LargeImageMode = false;
            this.toolbarMenuButtonRemote.LastInGroup = false;
            this.toolbarMenuButtonRemote.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarMenuButtonRemote.MinHeightPopupMenu = 0;
            this.toolbarMenuButtonRemote.Text = "1:1 원격 지원(&R)...";
            this.toolbarMenuButtonRemote.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarMenuButtonRemote.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarMenuButtonRemote.Visible = true;
            this.toolbarMenuButtonRemote.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.toolbarMenuButtonRemote.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.원격지원R_OnExecuteCommand);
            // 
            // toolbarMenuButton26
            // 
            this.toolbarMenuButton26.CmdBarManager = this.commandBarManager;
            this.toolbarMenuButton26.ID = 195;
            this.toolbarMenuButton26.CommandDescription = LabelEditor.Language.file;
            this.toolbarMenuButton26.CommandName = "bcgBtn195";
            this.toolbarMenuButton26.CommandText = "bcgBtn195";
            this.toolbarMenuButton26.FirstInGroup = false;
            this.toolbarMenuButton26.FixedPopupMenuTop = -1;
            this.toolbarMenuButton26.GroupIndexInCategoryList = -1;
            this.toolbarMenuButton26.HorzOnly = false;
            this.toolbarMenuButton26.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarMenuButton26.IsSeparator = true;
            this.toolbarMenuButton26.LargeImageMode = false;
            this.toolbarMenuButton26.LastInGroup = false;
            this.toolbarMenuButton26.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarMenuButton26.MinHeightPopupMenu = 0;
            this.toolbarMenuButton26.ReplaceDefaultCommand = false;
            this.toolbarMenuButton26.Text = "bcgBtn195";
            this.toolbarMenuButton26.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarMenuButton26.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarMenuButton26.Visible = true;
            this.toolbarMenuButton26.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            // 
            // toolbarMenuButton27
            // 
            this.toolbarMenuButton27.CmdBarManager = this.commandBarManager;
            this.toolbarMenuButton27.ID = 198;
            this.toolbarMenuButton27.CommandDescription = LabelEditor.Language.file;
            this.toolbarMenuButton27.CommandName = "프로그램에관하여A";
            this.toolbarMenuButton27.CommandText = "프로그램에 관하여(&A)...";
            this.toolbarMenuButton27.FirstInGroup = false;
            this.toolbarMenuButton27.FixedPopupMenuTop = -1;
            this.toolbarMenuButton27.GroupIndexInCategoryList = -1;
            this.toolbarMenuButton27.HorzOnly = false;
            this.toolbarMenuButton27.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarMenuButton27.LargeImageMode = false;
            this.toolbarMenuButton27.LastInGroup = false;
            this.toolbarMenuButton27.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarMenuButton27.MinHeightPopupMenu = 0;
            this.toolbarMenuButton27.Text = "프로그램에 관하여(&A)...";
            this.toolbarMenuButton27.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarMenuButton27.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarMenuButton27.Visible = true;
            this.toolbarMenuButton27.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.toolbarMenuButton27.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.About_OnExecuteCommand);
            // 
            // toolbarBasic
            // 
            this.toolbarBasic.Location = new System.Drawing.Point(0, 26);
            this.toolbarBasic.AlwaysContainerMode = false;
            this.toolbarBasic.ParentCommandBarManager = this.commandBarManager;
            this.toolbarBasic.ClosedByEscape = false;
            this.toolbarBasic.DefaultObjectPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarBasic.DisableMouseProcessing = false;
            this.toolbarBasic.DisableUpdateSize = false;
            this.toolbarBasic.ForceIgnoreRowHeight = false;
            this.toolbarBasic.HasCustomizeButton = false;
            this.toolbarBasic.HighlightMode = BCGSoft.Controls.Shared.CommandPanelHighlightMode.Both;
            this.toolbarBasic.ID = 1;
            this.toolbarBasic.IgnoreRowHeight = true;
            this.toolbarBasic.InternalOffset = 0;
            this.toolbarBasic.ItemCollection.Add(this.toolbarButtonNew);
            this.toolbarBasic.ItemCollection.Add(this.toolbarButtonOpen);
            this.toolbarBasic.ItemCollection.Add(this.toolbarButtonSave);
            this.toolbarBasic.ItemCollection.Add(this.toolbarButton7);
            this.toolbarBasic.ItemCollection.Add(this.toolbarButtonPageSelect);
            this.toolbarBasic.ItemCollection.Add(this.toolbarButtonSampleSelect);
            this.toolbarBasic.ItemCollection.Add(this.toolbarButton11);
            this.toolbarBasic.ItemCollection.Add(this.toolbarButtonPrint);
            this.toolbarBasic.ItemCollection.Add(this.toolbarButtonPreview);
            this.toolbarBasic.ItemCollection.Add(this.toolbarButton14);
            this.toolbarBasic.ItemCollection.Add(this.toolbarButtonUndo);
            this.toolbarBasic.ItemCollection.Add(this.toolbarButtonCut);
            this.toolbarBasic.ItemCollection.Add(this.toolbarButtonCopy);
            this.toolbarBasic.ItemCollection.Add(this.toolbarButtonPaste);
            this.toolbarBasic.ItemCollection.Add(this.toolbarButtonDel);
            this.toolbarBasic.ItemCollection.Add(this.toolbarButton42);
            this.toolbarBasic.ItemCollection.Add(this.toolbarButtonOption);
            this.toolbarBasic.LayoutInfo = new BCGSoft.Design.Shared.CommandBarInfo(false, 1, BCGSoft.Shared.DockEdge.Top);
            this.toolbarBasic.Name = "toolbarBasic";
            this.toolbarBasic.ObjectArea = new System.Drawing.Rectangle(0, 0, 38, 26);
            this.toolbarBasic.ObjectAreaPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarBasic.ParentContainer = null;
            this.toolbarBasic.PreferredObjectSize = new System.Drawing.Size(18, 18);
            this.toolbarBasic.ShowAllCommands = false;
            this.toolbarBasic.Size = new System.Drawing.Size(397, 26);
            this.toolbarBasic.SmartMode = false;
            this.toolbarBasic.TabIndex = 4;
            this.toolbarBasic.Text = "기본 도구모음";
            this.toolbarBasic.Click += new System.EventHandler(this.menu_Click);
            // 
            // toolbarButtonNew
            // 
            this.toolbarButtonNew.CmdBarManager = this.commandBarManager;
            this.toolbarButtonNew.ID = 23;
            this.toolbarButtonNew.CommandDescription = LabelEditor.Language.file;
            this.toolbarButtonNew.CommandName = "새로만들기";
            this.toolbarButtonNew.CommandText = "새로 만들기..";
            this.toolbarButtonNew.FirstInGroup = false;
            this.toolbarButtonNew.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonNew.HiColorImage")));
            this.toolbarButtonNew.HorzOnly = false;
            this.toolbarButtonNew.IgnoreLargeIconsMode = false;
            this.toolbarButtonNew.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButtonNew.LargeImageMode = false;
            this.toolbarButtonNew.LastInGroup = false;
            this.toolbarButtonNew.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButtonNew.Text = "새로..";
            this.toolbarButtonNew.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButtonNew.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButtonNew.Visible = true;
            this.toolbarButtonNew.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Default;
            this.toolbarButtonNew.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.새로만들기_OnExecuteCommand);
            this.toolbarButtonNew.AddShortcut(System.Windows.Forms.Shortcut.CtrlN);
            // 
            // toolbarButtonOpen
            // 
            this.toolbarButtonOpen.CmdBarManager = this.commandBarManager;
            this.toolbarButtonOpen.ID = 20;
            this.toolbarButtonOpen.CommandDescription = LabelEditor.Language.file;
            this.toolbarButtonOpen.CommandName = "파일열기";
            this.toolbarButtonOpen.CommandText = "파일열기";
            this.toolbarButtonOpen.FirstInGroup = false;
            this.toolbarButtonOpen.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonOpen.HiColorImage")));
            this.toolbarButtonOpen.HorzOnly = false;
            this.toolbarButtonOpen.IgnoreLargeIconsMode = false;
            this.toolbarButtonOpen.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButtonOpen.LargeImageMode = false;
            this.toolbarButtonOpen.LastInGroup = false;
            this.toolbarButtonOpen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButtonOpen.Text = "파일 열기";
            this.toolbarButtonOpen.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButtonOpen.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButtonOpen.Visible = true;
            this.toolbarButtonOpen.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            this.toolbarButtonOpen.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.열기O_OnExecuteCommand);
            // 
            // toolbarButtonSave
            // 
            this.toolbarButtonSave.CmdBarManager = this.commandBarManager;
            this.toolbarButtonSave.ID = 22;
            this.toolbarButtonSave.CommandDescription = LabelEditor.Language.file;
            this.toolbarButtonSave.CommandName = "파일저장";
            this.toolbarButtonSave.CommandText = "파일저장";
            this.toolbarButtonSave.FirstInGroup = false;
            this.toolbarButtonSave.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonSave.HiColorImage")));
            this.toolbarButtonSave.HorzOnly = false;
            this.toolbarButtonSave.IgnoreLargeIconsMode = false;
            this.toolbarButtonSave.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButtonSave.LargeImageMode = false;
            this.toolbarButtonSave.LastInGroup = false;
            this.toolbarButtonSave.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButtonSave.Text = "파일저장";
            this.toolbarButtonSave.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButtonSave.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButtonSave.Visible = true;
            this.toolbarButtonSave.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            this.toolbarButtonSave.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.저장S_OnExecuteCommand);
            // 
            // toolbarButton7
            // 
            this.toolbarButton7.CmdBarManager = this.commandBarManager;
            this.toolbarButton7.ID = 24;
            this.toolbarButton7.CommandDescription = LabelEditor.Language.file;
            this.toolbarButton7.CommandName = "bcgBtn24";
            this.toolbarButton7.CommandText = "bcgBtn24";
            this.toolbarButton7.FirstInGroup = false;
            this.toolbarButton7.HorzOnly = false;
            this.toolbarButton7.IgnoreLargeIconsMode = false;
            this.toolbarButton7.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButton7.IsSeparator = true;
            this.toolbarButton7.LargeImageMode = false;
            this.toolbarButton7.LastInGroup = false;
            this.toolbarButton7.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButton7.Text = "bcgBtn24";
            this.toolbarButton7.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButton7.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButton7.Visible = true;
            this.toolbarButton7.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            // 
            // toolbarButtonPageSelect
            // 
            this.toolbarButtonPageSelect.CmdBarManager = this.commandBarManager;
            this.toolbarButtonPageSelect.ID = 326;
            this.toolbarButtonPageSelect.CommandDescription = LabelEditor.Language.file;
            this.toolbarButtonPageSelect.CommandName = "용지변경";
            this.toolbarButtonPageSelect.CommandText = "용지 변경";
            this.toolbarButtonPageSelect.FirstInGroup = false;
            this.toolbarButtonPageSelect.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonPageSelect.HiColorImage")));
            this.toolbarButtonPageSelect.HorzOnly = false;
            this.toolbarButtonPageSelect.IgnoreLargeIconsMode = false;
            this.toolbarButtonPageSelect.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButtonPageSelect.LargeImageMode = false;
            this.toolbarButtonPageSelect.LastInGroup = false;
            this.toolbarButtonPageSelect.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButtonPageSelect.Text = "용지 변경";
            this.toolbarButtonPageSelect.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButtonPageSelect.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButtonPageSelect.Visible = true;
            this.toolbarButtonPageSelect.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            this.toolbarButtonPageSelect.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.용지변경P_OnExecuteCommand);
            // 
            // toolbarButtonSampleSelect
            // 
            this.toolbarButtonSampleSelect.CmdBarManager = this.commandBarManager;
            this.toolbarButtonSampleSelect.ID = 29;
            this.toolbarButtonSampleSelect.CommandDescription = LabelEditor.Language.file;
            this.toolbarButtonSampleSelect.CommandName = "샘플디자인불러오기";
            this.toolbarButtonSampleSelect.CommandText = "샘플디자인불러오기";
            this.toolbarButtonSampleSelect.FirstInGroup = false;
            this.toolbarButtonSampleSelect.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonSampleSelect.HiColorImage")));
            this.toolbarButtonSampleSelect.HorzOnly = false;
            this.toolbarButtonSampleSelect.IgnoreLargeIconsMode = false;
            this.toolbarButtonSampleSelect.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButtonSampleSelect.LargeImageMode = false;
            this.toolbarButtonSampleSelect.LastInGroup = false;
            this.toolbarButtonSampleSelect.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButtonSampleSelect.Text = "샘플 디자인 불러오기";
            this.toolbarButtonSampleSelect.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButtonSampleSelect.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButtonSampleSelect.Visible = true;
            this.toolbarButtonSampleSelect.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            this.toolbarButtonSampleSelect.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.샘플디자인S_OnExecuteCommand);
            // 
            // toolbarButton11
            // 
            this.toolbarButton11.CmdBarManager = this.commandBarManager;
            this.toolbarButton11.ID = 30;
            this.toolbarButton11.CommandDescription = LabelEditor.Language.file;
            this.toolbarButton11.CommandName = "bcgBtn30";
            this.toolbarButton11.CommandText = "bcgBtn30";
            this.toolbarButton11.FirstInGroup = false;
            this.toolbarButton11.HorzOnly = false;
            this.toolbarButton11.IgnoreLargeIconsMode = false;
            this.toolbarButton11.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButton11.IsSeparator = true;
            this.toolbarButton11.LargeImageMode = false;
            this.toolbarButton11.LastInGroup = false;
            this.toolbarButton11.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButton11.Text = "bcgBtn30";
            this.toolbarButton11.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButton11.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButton11.Visible = true;
            this.toolbarButton11.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            // 
            // toolbarButtonPrint
            // 
            this.toolbarButtonPrint.CmdBarManager = this.commandBarManager;
            this.toolbarButtonPrint.ID = 31;
            this.toolbarButtonPrint.CommandDescription = LabelEditor.Language.file;
            this.toolbarButtonPrint.CommandName = "인쇄";
            this.toolbarButtonPrint.CommandText = "인쇄";
            this.toolbarButtonPrint.FirstInGroup = false;
            this.toolbarButtonPrint.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonPrint.HiColorImage")));
            this.toolbarButtonPrint.HorzOnly = false;
            this.toolbarButtonPrint.IgnoreLargeIconsMode = false;
            this.toolbarButtonPrint.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButtonPrint.LargeImageMode = false;
            this.toolbarButtonPrint.LastInGroup = false;
            this.toolbarButtonPrint.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButtonPrint.Text = "인쇄";
            this.toolbarButtonPrint.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButtonPrint.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButtonPrint.Visible = true;
            this.toolbarButtonPrint.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            this.toolbarButtonPrint.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.인쇄P_OnExecuteCommand);
            // 
            // toolbarButtonPreview
            // 
            this.toolbarButtonPreview.CmdBarManager = this.commandBarManager;
            this.toolbarButtonPreview.ID = 32;
            this.toolbarButtonPreview.CommandDescription = LabelEditor.Language.file;
            this.toolbarButtonPreview.CommandName = "인쇄미리보기";
            this.toolbarButtonPreview.CommandText = "인쇄미리보기";
            this.toolbarButtonPreview.FirstInGroup = false;
            this.toolbarButtonPreview.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonPreview.HiColorImage")));
            this.toolbarButtonPreview.HorzOnly = false;
            this.toolbarButtonPreview.IgnoreLargeIconsMode = false;
            this.toolbarButtonPreview.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButtonPreview.LargeImageMode = false;
            this.toolbarButtonPreview.LastInGroup = false;
            this.toolbarButtonPreview.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButtonPreview.Text = "인쇄 미리보기";
            this.toolbarButtonPreview.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButtonPreview.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButtonPreview.Visible = true;
            this.toolbarButtonPreview.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            this.toolbarButtonPreview.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.인쇄미리보기V_OnExecuteCommand);
            // 
            // toolbarButton14
            // 
            this.toolbarButton14.CmdBarManager = this.commandBarManager;
            this.toolbarButton14.ID = 33;
            this.toolbarButton14.CommandDescription = LabelEditor.Language.file;
            this.toolbarButton14.CommandName = "bcgBtn33";
            this.toolbarButton14.CommandText = "bcgBtn33";
            this.toolbarButton14.FirstInGroup = false;
            this.toolbarButton14.HorzOnly = false;
            this.toolbarButton14.IgnoreLargeIconsMode = false;
            this.toolbarButton14.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButton14.IsSeparator = true;
            this.toolbarButton14.LargeImageMode = false;
            this.toolbarButton14.LastInGroup = false;
            this.toolbarButton14.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButton14.Text = "bcgBtn33";
            this.toolbarButton14.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButton14.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButton14.Visible = true;
            this.toolbarButton14.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            // 
            // toolbarButtonUndo
            // 
            this.toolbarButtonUndo.CmdBarManager = this.commandBarManager;
            this.toolbarButtonUndo.ID = 34;
            this.toolbarButtonUndo.CommandDescription = LabelEditor.Language.file;
            this.toolbarButtonUndo.CommandName = "실행취소";
            this.toolbarButtonUndo.CommandText = "실행취소";
            this.toolbarButtonUndo.FirstInGroup = false;
            this.toolbarButtonUndo.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonUndo.HiColorImage")));
            this.toolbarButtonUndo.HorzOnly = false;
            this.toolbarButtonUndo.IgnoreLargeIconsMode = false;
            this.toolbarButtonUndo.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButtonUndo.LargeImageMode = false;
            this.toolbarButtonUndo.LastInGroup = false;
            this.toolbarButtonUndo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButtonUndo.Text = "실행 취소";
            this.toolbarButtonUndo.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButtonUndo.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButtonUndo.Visible = true;
            this.toolbarButtonUndo.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            this.toolbarButtonUndo.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.실행취소Z_OnExecuteCommand);
            // 
            // toolbarButtonCut
            // 
            this.toolbarButtonCut.CmdBarManager = this.commandBarManager;
            this.toolbarButtonCut.ID = 35;
            this.toolbarButtonCut.CommandDescription = LabelEditor.Language.file;
            this.toolbarButtonCut.CommandName = "잘라내기";
            this.toolbarButtonCut.CommandText = "잘라내기";
            this.toolbarButtonCut.FirstInGroup = false;
            this.toolbarButtonCut.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonCut.HiColorImage")));
            this.toolbarButtonCut.HorzOnly = false;
            this.toolbarButtonCut.IgnoreLargeIconsMode = false;
            this.toolbarButtonCut.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButtonCut.LargeImageMode = false;
            this.toolbarButtonCut.LastInGroup = false;
            this.toolbarButtonCut.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButtonCut.Text = "잘라내기";
            this.toolbarButtonCut.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButtonCut.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButtonCut.Visible = true;
            this.toolbarButtonCut.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            this.toolbarButtonCut.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.잘라내기X_OnExecuteCommand);
            // 
            // toolbarButtonCopy
            // 
            this.toolbarButtonCopy.CmdBarManager = this.commandBarManager;
            this.toolbarButtonCopy.ID = 88;
            this.toolbarButtonCopy.CommandDescription = LabelEditor.Language.file;
            this.toolbarButtonCopy.CommandName = "복사";
            this.toolbarButtonCopy.CommandText = "복사";
            this.toolbarButtonCopy.FirstInGroup = false;
            this.toolbarButtonCopy.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonCopy.HiColorImage")));
            this.toolbarButtonCopy.HorzOnly = false;
            this.toolbarButtonCopy.IgnoreLargeIconsMode = false;
            this.toolbarButtonCopy.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButtonCopy.LargeImageMode = false;
            this.toolbarButtonCopy.LastInGroup = false;
            this.toolbarButtonCopy.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButtonCopy.Text = "복사";
            this.toolbarButtonCopy.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButtonCopy.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButtonCopy.Visible = true;
            this.toolbarButtonCopy.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            this.toolbarButtonCopy.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.복사_OnExecuteCommand);
            this.toolbarButtonCopy.AddShortcut(System.Windows.Forms.Shortcut.CtrlC);
            // 
            // toolbarButtonPaste
            // 
            this.toolbarButtonPaste.CmdBarManager = this.commandBarManager;
            this.toolbarButtonPaste.ID = 37;
            this.toolbarButtonPaste.CommandDescription = LabelEditor.Language.file;
            this.toolbarButtonPaste.CommandName = "붙이기";
            this.toolbarButtonPaste.CommandText = "붙이기";
            this.toolbarButtonPaste.FirstInGroup = false;
            this.toolbarButtonPaste.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonPaste.HiColorImage")));
            this.toolbarButtonPaste.HorzOnly = false;
            this.toolbarButtonPaste.IgnoreLargeIconsMode = false;
            this.toolbarButtonPaste.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButtonPaste.LargeImageMode = false;
            this.toolbarButtonPaste.LastInGroup = false;
            this.toolbarButtonPaste.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButtonPaste.Text = "붙이기";
            this.toolbarButtonPaste.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButtonPaste.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButtonPaste.Visible = true;
            this.toolbarButtonPaste.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            this.toolbarButtonPaste.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.붙혀넣_OnExecuteCommand);
            // 
            // toolbarButtonDel
            // 
            this.toolbarButtonDel.CmdBarManager = this.commandBarManager;
            this.toolbarButtonDel.ID = 38;
            this.toolbarButtonDel.CommandDescription = LabelEditor.Language.file;
            this.toolbarButtonDel.CommandName = "삭제";
            this.toolbarButtonDel.CommandText = "삭제";
            this.toolbarButtonDel.FirstInGroup = false;
            this.toolbarButtonDel.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonDel.HiColorImage")));
            this.toolbarButtonDel.HorzOnly = false;
            this.toolbarButtonDel.IgnoreLargeIconsMode = false;
        }
}
}
