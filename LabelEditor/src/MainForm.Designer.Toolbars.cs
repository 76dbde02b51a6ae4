/*
 * Configures the shape-tool buttons, the two-panel bottom status bar, and the text-format, image
 * and list toolbars, attaching most buttons to MainForm command handlers through
 * commandBarManager.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Printing;
using BCGSoft.ControlBars;
using BCGSoft.Controls.Shared;
using System.Windows.Forms.VisualStyles;
using LabelEditor.Dialog;
using BCGSoft.Design.Shared;
using BCGSoft.Shared;
using Neodynamic.WinControls.BarcodeProfessional;

using BCGSoft.Controls.OutlookBar;
using BCGSoft.Controls.TabStrip;
using BCGSoft.Visualization;


namespace LabelEditor
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Separator buttons get no handler, and each HiColorImage is read from the form's
		/// resources under the button name plus ".HiColorImage".
		/// </summary>
		private void InitializeComponentPart6()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			btnToolLine.CommandText = "선";
			btnToolLine.FirstInGroup = false;
			btnToolLine.FixedPopupMenuTop = -1;
			btnToolLine.GroupIndexInCategoryList = -1;
			btnToolLine.HorzOnly = false;
			btnToolLine.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			btnToolLine.LargeImageMode = false;
			btnToolLine.LastInGroup = false;
			btnToolLine.Margin = new Padding(0, 0, 0, 0);
			btnToolLine.MinHeightPopupMenu = 0;
			btnToolLine.Text = "선";
			btnToolLine.TextAlignment = StringAlignment.Center;
			btnToolLine.TransparentColor = Color.Magenta;
			btnToolLine.Visible = true;
			btnToolLine.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.SmallEnabled;
			btnToolLine.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.선L_OnExecuteCommand);
			// 
			// btnToolArrow
			// 
			this.btnToolArrow.CmdBarManager = this.commandBarManager;
			this.btnToolArrow.ID = 148;
			this.btnToolArrow.CanExecuteDefaultCommand = true;
			this.btnToolArrow.CommandDescription = Language.file;
			this.btnToolArrow.CommandName = "화살표";
			this.btnToolArrow.CommandText = "화살표";
			this.btnToolArrow.FirstInGroup = false;
			this.btnToolArrow.FixedPopupMenuTop = -1;
			this.btnToolArrow.GroupIndexInCategoryList = -1;
			this.btnToolArrow.HorzOnly = false;
			this.btnToolArrow.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.btnToolArrow.LargeImageMode = false;
			this.btnToolArrow.LastInGroup = false;
			this.btnToolArrow.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.btnToolArrow.MinHeightPopupMenu = 0;
			this.btnToolArrow.Text = "화살표";
			this.btnToolArrow.TextAlignment = System.Drawing.StringAlignment.Center;
			this.btnToolArrow.TransparentColor = System.Drawing.Color.Magenta;
			this.btnToolArrow.Visible = true;
			this.btnToolArrow.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.SmallEnabled;
			this.btnToolArrow.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.화살표A_OnExecuteCommand);
			// 
			// btnToolRect
			// 
			this.btnToolRect.CmdBarManager = this.commandBarManager;
			this.btnToolRect.ID = 161;
			this.btnToolRect.CommandDescription = Language.file;
			this.btnToolRect.CommandName = "사각형";
			this.btnToolRect.CommandText = "사각형";
			this.btnToolRect.FirstInGroup = false;
			this.btnToolRect.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnToolRect.HiColorImage")));
			this.btnToolRect.HorzOnly = false;
			this.btnToolRect.IgnoreLargeIconsMode = false;
			this.btnToolRect.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.btnToolRect.LargeImageMode = false;
			this.btnToolRect.LastInGroup = false;
			this.btnToolRect.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.btnToolRect.Text = "사각형";
			this.btnToolRect.TextAlignment = System.Drawing.StringAlignment.Center;
			this.btnToolRect.TransparentColor = System.Drawing.Color.Magenta;
			this.btnToolRect.Visible = true;
			this.btnToolRect.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			this.btnToolRect.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.사각형R_OnExecuteCommand);
			// 
			// btnToolRectRound
			// 
			this.btnToolRectRound.CmdBarManager = this.commandBarManager;
			this.btnToolRectRound.ID = 162;
			this.btnToolRectRound.CommandDescription = Language.file;
			this.btnToolRectRound.CommandName = "둥근사각형";
			this.btnToolRectRound.CommandText = "둥근사각형";
			this.btnToolRectRound.FirstInGroup = false;
			this.btnToolRectRound.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnToolRectRound.HiColorImage")));
			this.btnToolRectRound.HorzOnly = false;
			this.btnToolRectRound.IgnoreLargeIconsMode = false;
			this.btnToolRectRound.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.btnToolRectRound.LargeImageMode = false;
			this.btnToolRectRound.LastInGroup = false;
			this.btnToolRectRound.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.btnToolRectRound.Text = "둥근 사각형";
			this.btnToolRectRound.TextAlignment = System.Drawing.StringAlignment.Center;
			this.btnToolRectRound.TransparentColor = System.Drawing.Color.Magenta;
			this.btnToolRectRound.Visible = true;
			this.btnToolRectRound.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			this.btnToolRectRound.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.둥근사각형E_OnExecuteCommand);
			// 
			// btnToolEllipse
			// 
			this.btnToolEllipse.CmdBarManager = this.commandBarManager;
			this.btnToolEllipse.ID = 163;
			this.btnToolEllipse.CommandDescription = Language.file;
			this.btnToolEllipse.CommandName = "원";
			this.btnToolEllipse.CommandText = "원";
			this.btnToolEllipse.FirstInGroup = false;
			this.btnToolEllipse.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnToolEllipse.HiColorImage")));
			this.btnToolEllipse.HorzOnly = false;
			this.btnToolEllipse.IgnoreLargeIconsMode = false;
			this.btnToolEllipse.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.btnToolEllipse.LargeImageMode = false;
			this.btnToolEllipse.LastInGroup = false;
			this.btnToolEllipse.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.btnToolEllipse.Text = "원";
			this.btnToolEllipse.TextAlignment = System.Drawing.StringAlignment.Center;
			this.btnToolEllipse.TransparentColor = System.Drawing.Color.Magenta;
			this.btnToolEllipse.Visible = true;
			this.btnToolEllipse.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			this.btnToolEllipse.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.원C_OnExecuteCommand);
			// 
			// btnToolTable
			// 
			this.btnToolTable.CmdBarManager = this.commandBarManager;
			this.btnToolTable.ID = 218;
			this.btnToolTable.CommandDescription = Language.file;
			this.btnToolTable.CommandName = "표";
			this.btnToolTable.CommandText = "표";
			this.btnToolTable.FirstInGroup = false;
			this.btnToolTable.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnToolTable.HiColorImage")));
			this.btnToolTable.HorzOnly = false;
			this.btnToolTable.IgnoreLargeIconsMode = false;
			this.btnToolTable.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.btnToolTable.LargeImageMode = false;
			this.btnToolTable.LastInGroup = false;
			this.btnToolTable.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.btnToolTable.Text = "표";
			this.btnToolTable.TextAlignment = System.Drawing.StringAlignment.Center;
			this.btnToolTable.TransparentColor = System.Drawing.Color.Magenta;
			this.btnToolTable.Visible = true;
			this.btnToolTable.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			this.btnToolTable.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.표C_OnExecuteCommand);
			// 
			// toolbarButton48
			// 
			this.toolbarButton48.CmdBarManager = this.commandBarManager;
			this.toolbarButton48.ID = 216;
			this.toolbarButton48.CommandDescription = Language.file;
			this.toolbarButton48.CommandName = "bcgBtn216";
			this.toolbarButton48.CommandText = "bcgBtn216";
			this.toolbarButton48.FirstInGroup = false;
			this.toolbarButton48.HorzOnly = false;
			this.toolbarButton48.IgnoreLargeIconsMode = false;
			this.toolbarButton48.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.toolbarButton48.IsSeparator = true;
			this.toolbarButton48.LargeImageMode = false;
			this.toolbarButton48.LastInGroup = false;
			this.toolbarButton48.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarButton48.Text = "bcgBtn216";
			this.toolbarButton48.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarButton48.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarButton48.Visible = true;
			this.toolbarButton48.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			// 
			// btnToolGrad
			// 
			this.btnToolGrad.CmdBarManager = this.commandBarManager;
			this.btnToolGrad.ID = 137;
			this.btnToolGrad.CommandDescription = Language.file;
			this.btnToolGrad.CommandName = "그라데이션";
			this.btnToolGrad.CommandText = "그라데이션";
			this.btnToolGrad.FirstInGroup = false;
			this.btnToolGrad.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnToolGrad.HiColorImage")));
			this.btnToolGrad.HorzOnly = false;
			this.btnToolGrad.IgnoreLargeIconsMode = false;
			this.btnToolGrad.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.btnToolGrad.LargeImageMode = false;
			this.btnToolGrad.LastInGroup = false;
			this.btnToolGrad.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.btnToolGrad.Text = "그라데이션";
			this.btnToolGrad.TextAlignment = System.Drawing.StringAlignment.Center;
			this.btnToolGrad.TransparentColor = System.Drawing.Color.Magenta;
			this.btnToolGrad.Visible = true;
			this.btnToolGrad.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			this.btnToolGrad.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.그라데이션_OnExecuteCommand);
			// 
			// btnToolImage
			// 
			this.btnToolImage.CmdBarManager = this.commandBarManager;
			this.btnToolImage.ID = 165;
			this.btnToolImage.CommandDescription = Language.file;
			this.btnToolImage.CommandName = "이미지";
			this.btnToolImage.CommandText = "이미지";
			this.btnToolImage.FirstInGroup = false;
			this.btnToolImage.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnToolImage.HiColorImage")));
			this.btnToolImage.HorzOnly = false;
			this.btnToolImage.IgnoreLargeIconsMode = false;
			this.btnToolImage.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.btnToolImage.LargeImageMode = false;
			this.btnToolImage.LastInGroup = false;
			this.btnToolImage.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.btnToolImage.Text = "이미지";
			this.btnToolImage.TextAlignment = System.Drawing.StringAlignment.Center;
			this.btnToolImage.TransparentColor = System.Drawing.Color.Magenta;
			this.btnToolImage.Visible = true;
			this.btnToolImage.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			this.btnToolImage.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.이미지I_OnExecuteCommand);
			// 
			// statusBarControl
			// 
			this.statusBarControl.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.statusBarControl.Location = new System.Drawing.Point(0, 643);
			this.statusBarControl.Name = "statusBarControl";
			this.statusBarControl.Panels.Add(this.statusBarPanel);
			this.statusBarControl.Panels.Add(this.statusBarPanelFile);
			this.statusBarControl.Parent = this;
			this.statusBarControl.Size = new System.Drawing.Size(842, 23);
			this.statusBarControl.TabIndex = 21;
			this.statusBarControl.Text = "statusBarControl";
			// 
			// statusBarPanel
			// 
			this.statusBarPanel.BackColor = System.Drawing.Color.Empty;
			this.statusBarPanel.DefaultPanelText = Language.file;
			this.statusBarPanel.ID = -1;
			this.statusBarPanel.Images = null;
			this.statusBarPanel.MinPaneWidth = 720;
			this.statusBarPanel.PanelStyle = System.Windows.Forms.StatusBarPanelStyle.Text;
			this.statusBarPanel.ParentStatusBar = this.statusBarControl;
			this.statusBarPanel.ProgressColor = System.Drawing.Color.Empty;
			this.statusBarPanel.ProgressDestColor = System.Drawing.Color.Empty;
			this.statusBarPanel.ProgressText = false;
			this.statusBarPanel.ProgressTextColor = System.Drawing.Color.Empty;
			this.statusBarPanel.Rect = new System.Drawing.Rectangle(0, 3, 720, 19);
			this.statusBarPanel.TextColor = System.Drawing.Color.Empty;
			this.statusBarPanel.TooltipText = null;
			// 
			// statusBarPanelFile
			// 
			this.statusBarPanelFile.BackColor = System.Drawing.Color.Empty;
			this.statusBarPanelFile.DefaultPanelText = Language.file;
			this.statusBarPanelFile.ID = -1;
			this.statusBarPanelFile.Images = null;
			this.statusBarPanelFile.MinPaneWidth = 50;
			this.statusBarPanelFile.PanelStyle = System.Windows.Forms.StatusBarPanelStyle.Text;
			this.statusBarPanelFile.ParentStatusBar = this.statusBarControl;
			this.statusBarPanelFile.ProgressColor = System.Drawing.Color.Empty;
			this.statusBarPanelFile.ProgressDestColor = System.Drawing.Color.Empty;
			this.statusBarPanelFile.ProgressText = false;
			this.statusBarPanelFile.ProgressTextColor = System.Drawing.Color.Empty;
			this.statusBarPanelFile.Rect = new System.Drawing.Rectangle(722, 3, 103, 19);
			this.statusBarPanelFile.Stretch = true;
			this.statusBarPanelFile.TextColor = System.Drawing.Color.Empty;
			this.statusBarPanelFile.TooltipText = null;
			// 
			// toolbarText
			// 
			this.toolbarText.Location = new System.Drawing.Point(323, 52);
			this.toolbarText.AlwaysContainerMode = false;
			this.toolbarText.ParentCommandBarManager = this.commandBarManager;
			this.toolbarText.ClosedByEscape = false;
			this.toolbarText.DefaultObjectPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarText.DisableMouseProcessing = false;
			this.toolbarText.DisableUpdateSize = false;
			this.toolbarText.ForceIgnoreRowHeight = false;
			this.toolbarText.HasCustomizeButton = false;
			this.toolbarText.HighlightMode = BCGSoft.Controls.Shared.CommandPanelHighlightMode.Highlight;
			this.toolbarText.ID = 3;
			this.toolbarText.IgnoreRowHeight = true;
			this.toolbarText.InternalOffset = 323;
			this.toolbarText.ItemCollection.Add(this.toolbarButton21);
			this.toolbarText.ItemCollection.Add(this.toolbarButtonFontBold);
			this.toolbarText.ItemCollection.Add(this.toolbarButtonFontItalic);
			this.toolbarText.ItemCollection.Add(this.toolbarButtonFontUnderline);
			this.toolbarText.ItemCollection.Add(this.toolbarButtonFontStroke);
			this.toolbarText.ItemCollection.Add(this.toolbarButton26);
			this.toolbarText.ItemCollection.Add(this.toolbarButtonAlignLeft);
			this.toolbarText.ItemCollection.Add(this.toolbarButtonAlignCenter);
			this.toolbarText.ItemCollection.Add(this.toolbarButtonAlignRight);
			this.toolbarText.ItemCollection.Add(this.toolbarButton30);
			this.toolbarText.ItemCollection.Add(this.toolbarButtonAlignTop);
			this.toolbarText.ItemCollection.Add(this.toolbarButtonAlignMiddle);
			this.toolbarText.ItemCollection.Add(this.toolbarButtonAlignBottom);
			this.toolbarText.LayoutInfo = new CommandBarInfo(false, 2, DockEdge.Top);
			this.toolbarText.Name = "toolbarText";
			this.toolbarText.ObjectArea = new System.Drawing.Rectangle(0, 0, 38, 26);
			this.toolbarText.ObjectAreaPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarText.ParentContainer = null;
			this.toolbarText.PreferredObjectSize = new System.Drawing.Size(18, 18);
			this.toolbarText.ShowAllCommands = false;
			this.toolbarText.Size = new System.Drawing.Size(260, 26);
			this.toolbarText.SmartMode = false;
			this.toolbarText.TabIndex = 25;
			this.toolbarText.Text = "서식 도구모음";
			this.toolbarText.Click += new System.EventHandler(this.menu_Click);
			// 
			// toolbarButton21
			// 
			this.toolbarButton21.CmdBarManager = this.commandBarManager;
			this.toolbarButton21.ID = 43;
			this.toolbarButton21.CommandDescription = Language.file;
			this.toolbarButton21.CommandName = "bcgBtn43";
			this.toolbarButton21.CommandText = "bcgBtn43";
			this.toolbarButton21.FirstInGroup = false;
			this.toolbarButton21.Hidden = true;
			this.toolbarButton21.HorzOnly = false;
			this.toolbarButton21.IgnoreLargeIconsMode = false;
			this.toolbarButton21.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.toolbarButton21.IsSeparator = true;
			this.toolbarButton21.LargeImageMode = false;
			this.toolbarButton21.LastInGroup = false;
			this.toolbarButton21.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarButton21.Text = "bcgBtn43";
			this.toolbarButton21.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarButton21.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarButton21.Visible = true;
			this.toolbarButton21.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			// 
			// toolbarButtonFontBold
			// 
			this.toolbarButtonFontBold.CmdBarManager = this.commandBarManager;
			this.toolbarButtonFontBold.ID = 44;
			this.toolbarButtonFontBold.CommandDescription = Language.file;
			this.toolbarButtonFontBold.CommandName = "진하게";
			this.toolbarButtonFontBold.CommandText = "진하게";
			this.toolbarButtonFontBold.FirstInGroup = false;
			this.toolbarButtonFontBold.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonFontBold.HiColorImage")));
			this.toolbarButtonFontBold.HorzOnly = false;
			this.toolbarButtonFontBold.IgnoreLargeIconsMode = false;
			this.toolbarButtonFontBold.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.toolbarButtonFontBold.LargeImageMode = false;
			this.toolbarButtonFontBold.LastInGroup = false;
			this.toolbarButtonFontBold.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarButtonFontBold.Text = "진하게";
			this.toolbarButtonFontBold.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarButtonFontBold.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarButtonFontBold.Visible = true;
			this.toolbarButtonFontBold.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			this.toolbarButtonFontBold.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.toolbarText_ExecuteCommand);
			// 
			// toolbarButtonFontItalic
			// 
			this.toolbarButtonFontItalic.CmdBarManager = this.commandBarManager;
			this.toolbarButtonFontItalic.ID = 45;
			this.toolbarButtonFontItalic.CommandDescription = Language.file;
			this.toolbarButtonFontItalic.CommandName = "기울이기";
			this.toolbarButtonFontItalic.CommandText = "기울이기";
			this.toolbarButtonFontItalic.FirstInGroup = false;
			this.toolbarButtonFontItalic.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonFontItalic.HiColorImage")));
			this.toolbarButtonFontItalic.HorzOnly = false;
			this.toolbarButtonFontItalic.IgnoreLargeIconsMode = false;
			this.toolbarButtonFontItalic.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.toolbarButtonFontItalic.LargeImageMode = false;
			this.toolbarButtonFontItalic.LastInGroup = false;
			this.toolbarButtonFontItalic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarButtonFontItalic.Text = "기울이기";
			this.toolbarButtonFontItalic.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarButtonFontItalic.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarButtonFontItalic.Visible = true;
			this.toolbarButtonFontItalic.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			this.toolbarButtonFontItalic.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.toolbarText_ExecuteCommand);
			// 
			// toolbarButtonFontUnderline
			// 
			this.toolbarButtonFontUnderline.CmdBarManager = this.commandBarManager;
			this.toolbarButtonFontUnderline.ID = 46;
			this.toolbarButtonFontUnderline.CommandDescription = Language.file;
			this.toolbarButtonFontUnderline.CommandName = "밑줄긋기";
			this.toolbarButtonFontUnderline.CommandText = "밑줄긋기";
			this.toolbarButtonFontUnderline.FirstInGroup = false;
			this.toolbarButtonFontUnderline.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonFontUnderline.HiColorImage")));
			this.toolbarButtonFontUnderline.HorzOnly = false;
			this.toolbarButtonFontUnderline.IgnoreLargeIconsMode = false;
			this.toolbarButtonFontUnderline.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.toolbarButtonFontUnderline.LargeImageMode = false;
			this.toolbarButtonFontUnderline.LastInGroup = false;
			this.toolbarButtonFontUnderline.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarButtonFontUnderline.Text = "밑줄긋기";
			this.toolbarButtonFontUnderline.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarButtonFontUnderline.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarButtonFontUnderline.Visible = true;
			this.toolbarButtonFontUnderline.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			this.toolbarButtonFontUnderline.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.toolbarText_ExecuteCommand);
			// 
			// toolbarButtonFontStroke
			// 
			this.toolbarButtonFontStroke.CmdBarManager = this.commandBarManager;
			this.toolbarButtonFontStroke.ID = 47;
			this.toolbarButtonFontStroke.CommandDescription = Language.file;
			this.toolbarButtonFontStroke.CommandName = "취소선긋기";
			this.toolbarButtonFontStroke.CommandText = "취소선긋기";
			this.toolbarButtonFontStroke.FirstInGroup = false;
			this.toolbarButtonFontStroke.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonFontStroke.HiColorImage")));
			this.toolbarButtonFontStroke.HorzOnly = false;
			this.toolbarButtonFontStroke.IgnoreLargeIconsMode = false;
			this.toolbarButtonFontStroke.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.toolbarButtonFontStroke.LargeImageMode = false;
			this.toolbarButtonFontStroke.LastInGroup = false;
			this.toolbarButtonFontStroke.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarButtonFontStroke.Text = "취소선긋기";
			this.toolbarButtonFontStroke.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarButtonFontStroke.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarButtonFontStroke.Visible = true;
			this.toolbarButtonFontStroke.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			this.toolbarButtonFontStroke.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.toolbarText_ExecuteCommand);
			// 
			// toolbarButton26
			// 
			this.toolbarButton26.CmdBarManager = this.commandBarManager;
			this.toolbarButton26.ID = 48;
			this.toolbarButton26.CommandDescription = Language.file;
			this.toolbarButton26.CommandName = "bcgBtn48";
			this.toolbarButton26.CommandText = "bcgBtn48";
			this.toolbarButton26.FirstInGroup = false;
			this.toolbarButton26.HorzOnly = false;
			this.toolbarButton26.IgnoreLargeIconsMode = false;
			this.toolbarButton26.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.toolbarButton26.IsSeparator = true;
			this.toolbarButton26.LargeImageMode = false;
			this.toolbarButton26.LastInGroup = false;
			this.toolbarButton26.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarButton26.Text = "bcgBtn48";
			this.toolbarButton26.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarButton26.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarButton26.Visible = true;
			this.toolbarButton26.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			// 
			// toolbarButtonAlignLeft
			// 
			this.toolbarButtonAlignLeft.CmdBarManager = this.commandBarManager;
			this.toolbarButtonAlignLeft.ID = 217;
			this.toolbarButtonAlignLeft.CommandDescription = Language.file;
			this.toolbarButtonAlignLeft.CommandName = "좌측정렬";
			this.toolbarButtonAlignLeft.CommandText = "좌측 정렬";
			this.toolbarButtonAlignLeft.FirstInGroup = false;
			this.toolbarButtonAlignLeft.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonAlignLeft.HiColorImage")));
			this.toolbarButtonAlignLeft.HorzOnly = false;
			this.toolbarButtonAlignLeft.IgnoreLargeIconsMode = false;
			this.toolbarButtonAlignLeft.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.toolbarButtonAlignLeft.LargeImageMode = false;
			this.toolbarButtonAlignLeft.LastInGroup = false;
			this.toolbarButtonAlignLeft.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarButtonAlignLeft.Text = "좌측정렬";
			this.toolbarButtonAlignLeft.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarButtonAlignLeft.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarButtonAlignLeft.Visible = true;
			this.toolbarButtonAlignLeft.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			this.toolbarButtonAlignLeft.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.toolbarText_ExecuteCommand);
			// 
			// toolbarButtonAlignCenter
			// 
			this.toolbarButtonAlignCenter.CmdBarManager = this.commandBarManager;
			this.toolbarButtonAlignCenter.ID = 50;
			this.toolbarButtonAlignCenter.CommandDescription = Language.file;
			this.toolbarButtonAlignCenter.CommandName = "가운데정렬";
			this.toolbarButtonAlignCenter.CommandText = "가운데정렬";
			this.toolbarButtonAlignCenter.FirstInGroup = false;
			this.toolbarButtonAlignCenter.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonAlignCenter.HiColorImage")));
			this.toolbarButtonAlignCenter.HorzOnly = false;
			this.toolbarButtonAlignCenter.IgnoreLargeIconsMode = false;
			this.toolbarButtonAlignCenter.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.toolbarButtonAlignCenter.LargeImageMode = false;
			this.toolbarButtonAlignCenter.LastInGroup = false;
			this.toolbarButtonAlignCenter.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarButtonAlignCenter.Text = "가운데정렬";
			this.toolbarButtonAlignCenter.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarButtonAlignCenter.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarButtonAlignCenter.Visible = true;
			this.toolbarButtonAlignCenter.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			this.toolbarButtonAlignCenter.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.toolbarText_ExecuteCommand);
			// 
			// toolbarButtonAlignRight
			// 
			this.toolbarButtonAlignRight.CmdBarManager = this.commandBarManager;
			this.toolbarButtonAlignRight.ID = 51;
			this.toolbarButtonAlignRight.CommandDescription = Language.file;
			this.toolbarButtonAlignRight.CommandName = "우측정렬";
			this.toolbarButtonAlignRight.CommandText = "우측정렬";
			this.toolbarButtonAlignRight.FirstInGroup = false;
			this.toolbarButtonAlignRight.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonAlignRight.HiColorImage")));
			this.toolbarButtonAlignRight.HorzOnly = false;
			this.toolbarButtonAlignRight.IgnoreLargeIconsMode = false;
			this.toolbarButtonAlignRight.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.toolbarButtonAlignRight.LargeImageMode = false;
			this.toolbarButtonAlignRight.LastInGroup = false;
			this.toolbarButtonAlignRight.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarButtonAlignRight.Text = "우측정렬";
			this.toolbarButtonAlignRight.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarButtonAlignRight.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarButtonAlignRight.Visible = true;
			this.toolbarButtonAlignRight.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			this.toolbarButtonAlignRight.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.toolbarText_ExecuteCommand);
			// 
			// toolbarButton30
			// 
			this.toolbarButton30.CmdBarManager = this.commandBarManager;
			this.toolbarButton30.ID = 52;
			this.toolbarButton30.CommandDescription = Language.file;
			this.toolbarButton30.CommandName = "bcgBtn52";
			this.toolbarButton30.CommandText = "bcgBtn52";
			this.toolbarButton30.FirstInGroup = false;
			this.toolbarButton30.HorzOnly = false;
			this.toolbarButton30.IgnoreLargeIconsMode = false;
			this.toolbarButton30.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.toolbarButton30.IsSeparator = true;
			this.toolbarButton30.LargeImageMode = false;
			this.toolbarButton30.LastInGroup = false;
			this.toolbarButton30.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarButton30.Text = "bcgBtn52";
			this.toolbarButton30.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarButton30.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarButton30.Visible = true;
			this.toolbarButton30.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			// 
			// toolbarButtonAlignTop
			// 
			this.toolbarButtonAlignTop.CmdBarManager = this.commandBarManager;
			this.toolbarButtonAlignTop.ID = 53;
			this.toolbarButtonAlignTop.CommandDescription = Language.file;
			this.toolbarButtonAlignTop.CommandName = "상단정렬";
			this.toolbarButtonAlignTop.CommandText = "상단정렬";
			this.toolbarButtonAlignTop.FirstInGroup = false;
			this.toolbarButtonAlignTop.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonAlignTop.HiColorImage")));
			this.toolbarButtonAlignTop.HorzOnly = false;
			this.toolbarButtonAlignTop.IgnoreLargeIconsMode = false;
			this.toolbarButtonAlignTop.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.toolbarButtonAlignTop.LargeImageMode = false;
			this.toolbarButtonAlignTop.LastInGroup = false;
			this.toolbarButtonAlignTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarButtonAlignTop.Text = "상단정렬";
			this.toolbarButtonAlignTop.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarButtonAlignTop.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarButtonAlignTop.Visible = true;
			this.toolbarButtonAlignTop.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			this.toolbarButtonAlignTop.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.toolbarText_ExecuteCommand);
			// 
			// toolbarButtonAlignMiddle
			// 
			this.toolbarButtonAlignMiddle.CmdBarManager = this.commandBarManager;
			this.toolbarButtonAlignMiddle.ID = 54;
			this.toolbarButtonAlignMiddle.CommandDescription = Language.file;
			this.toolbarButtonAlignMiddle.CommandName = "세로가운데정렬";
			this.toolbarButtonAlignMiddle.CommandText = "세로가운데정렬";
			this.toolbarButtonAlignMiddle.FirstInGroup = false;
			this.toolbarButtonAlignMiddle.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonAlignMiddle.HiColorImage")));
			this.toolbarButtonAlignMiddle.HorzOnly = false;
			this.toolbarButtonAlignMiddle.IgnoreLargeIconsMode = false;
			this.toolbarButtonAlignMiddle.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.toolbarButtonAlignMiddle.LargeImageMode = false;
			this.toolbarButtonAlignMiddle.LastInGroup = false;
			this.toolbarButtonAlignMiddle.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarButtonAlignMiddle.Text = "세로가운데정렬";
			this.toolbarButtonAlignMiddle.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarButtonAlignMiddle.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarButtonAlignMiddle.Visible = true;
			this.toolbarButtonAlignMiddle.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			this.toolbarButtonAlignMiddle.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.toolbarText_ExecuteCommand);
			// 
			// toolbarButtonAlignBottom
			// 
			this.toolbarButtonAlignBottom.CmdBarManager = this.commandBarManager;
			this.toolbarButtonAlignBottom.ID = 55;
			this.toolbarButtonAlignBottom.CommandDescription = Language.file;
			this.toolbarButtonAlignBottom.CommandName = "하단정렬";
			this.toolbarButtonAlignBottom.CommandText = "하단정렬";
			this.toolbarButtonAlignBottom.FirstInGroup = false;
			this.toolbarButtonAlignBottom.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonAlignBottom.HiColorImage")));
			this.toolbarButtonAlignBottom.HorzOnly = false;
			this.toolbarButtonAlignBottom.IgnoreLargeIconsMode = false;
			this.toolbarButtonAlignBottom.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.toolbarButtonAlignBottom.LargeImageMode = false;
			this.toolbarButtonAlignBottom.LastInGroup = false;
			this.toolbarButtonAlignBottom.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarButtonAlignBottom.Text = "하단정렬";
			this.toolbarButtonAlignBottom.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarButtonAlignBottom.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarButtonAlignBottom.Visible = true;
			this.toolbarButtonAlignBottom.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			this.toolbarButtonAlignBottom.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.toolbarText_ExecuteCommand);
			// 
			// toolbarImage
			// 
			this.toolbarImage.Location = new System.Drawing.Point(398, 26);
			this.toolbarImage.AlwaysContainerMode = false;
			this.toolbarImage.ParentCommandBarManager = this.commandBarManager;
			this.toolbarImage.ClosedByEscape = false;
			this.toolbarImage.DefaultObjectPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarImage.DisableMouseProcessing = false;
			this.toolbarImage.DisableUpdateSize = false;
			this.toolbarImage.ForceIgnoreRowHeight = false;
			this.toolbarImage.HasCustomizeButton = false;
			this.toolbarImage.HighlightMode = BCGSoft.Controls.Shared.CommandPanelHighlightMode.Highlight;
			this.toolbarImage.ID = 4;
			this.toolbarImage.IgnoreRowHeight = true;
			this.toolbarImage.InternalOffset = 398;
			this.toolbarImage.ItemCollection.Add(this.toolbarButtonRotateLeft);
			this.toolbarImage.ItemCollection.Add(this.toolbarButtonRotateRight);
			this.toolbarImage.ItemCollection.Add(this.toolbarButtonFlipHor);
			this.toolbarImage.ItemCollection.Add(this.toolbarButtonFlipVer);
			this.toolbarImage.LayoutInfo = new CommandBarInfo(false, 1, DockEdge.Top);
			this.toolbarImage.Name = "toolbarImage";
			this.toolbarImage.ObjectArea = new System.Drawing.Rectangle(0, 0, 38, 26);
			this.toolbarImage.ObjectAreaPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarImage.ParentContainer = null;
			this.toolbarImage.PreferredObjectSize = new System.Drawing.Size(18, 18);
			this.toolbarImage.ShowAllCommands = false;
			this.toolbarImage.Size = new System.Drawing.Size(104, 26);
			this.toolbarImage.SmartMode = false;
			this.toolbarImage.TabIndex = 25;
			this.toolbarImage.Text = "이미지 도구모음";
			this.toolbarImage.Click += new System.EventHandler(this.menu_Click);
			// 
			// toolbarButtonRotateLeft
			// 
			this.toolbarButtonRotateLeft.CmdBarManager = this.commandBarManager;
			this.toolbarButtonRotateLeft.ID = 56;
			this.toolbarButtonRotateLeft.CommandDescription = Language.file;
			this.toolbarButtonRotateLeft.CommandName = "이미지반시계방향회전";
			this.toolbarButtonRotateLeft.CommandText = "이미지반시계방향회전";
			this.toolbarButtonRotateLeft.FirstInGroup = false;
			this.toolbarButtonRotateLeft.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonRotateLeft.HiColorImage")));
			this.toolbarButtonRotateLeft.HorzOnly = false;
			this.toolbarButtonRotateLeft.IgnoreLargeIconsMode = false;
			this.toolbarButtonRotateLeft.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.toolbarButtonRotateLeft.LargeImageMode = false;
			this.toolbarButtonRotateLeft.LastInGroup = false;
			this.toolbarButtonRotateLeft.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarButtonRotateLeft.Text = "이미지를 반시계 방향으로 회전";
			this.toolbarButtonRotateLeft.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarButtonRotateLeft.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarButtonRotateLeft.Visible = true;
			this.toolbarButtonRotateLeft.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			this.toolbarButtonRotateLeft.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.이미지반시계방향회전_OnExecuteCommand);
			// 
			// toolbarButtonRotateRight
			// 
			this.toolbarButtonRotateRight.CmdBarManager = this.commandBarManager;
			this.toolbarButtonRotateRight.ID = 57;
			this.toolbarButtonRotateRight.CommandDescription = Language.file;
			this.toolbarButtonRotateRight.CommandName = "이미지시계방향회전";
			this.toolbarButtonRotateRight.CommandText = "이미지시계방향회전";
			this.toolbarButtonRotateRight.FirstInGroup = false;
			this.toolbarButtonRotateRight.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonRotateRight.HiColorImage")));
			this.toolbarButtonRotateRight.HorzOnly = false;
			this.toolbarButtonRotateRight.IgnoreLargeIconsMode = false;
			this.toolbarButtonRotateRight.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.toolbarButtonRotateRight.LargeImageMode = false;
			this.toolbarButtonRotateRight.LastInGroup = false;
			this.toolbarButtonRotateRight.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarButtonRotateRight.Text = "이미지를 시계 방향으로 회전";
			this.toolbarButtonRotateRight.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarButtonRotateRight.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarButtonRotateRight.Visible = true;
			this.toolbarButtonRotateRight.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			this.toolbarButtonRotateRight.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.이미지시계방향회전_OnExecuteCommand);
			// 
			// toolbarButtonFlipHor
			// 
			this.toolbarButtonFlipHor.CmdBarManager = this.commandBarManager;
			this.toolbarButtonFlipHor.ID = 58;
			this.toolbarButtonFlipHor.CommandDescription = Language.file;
			this.toolbarButtonFlipHor.CommandName = "이미지수평뒤집기";
			this.toolbarButtonFlipHor.CommandText = "이미지수평뒤집기";
			this.toolbarButtonFlipHor.FirstInGroup = false;
			this.toolbarButtonFlipHor.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonFlipHor.HiColorImage")));
			this.toolbarButtonFlipHor.HorzOnly = false;
			this.toolbarButtonFlipHor.IgnoreLargeIconsMode = false;
			this.toolbarButtonFlipHor.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.toolbarButtonFlipHor.LargeImageMode = false;
			this.toolbarButtonFlipHor.LastInGroup = false;
			this.toolbarButtonFlipHor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarButtonFlipHor.Text = "이미지 수평 뒤집기";
			this.toolbarButtonFlipHor.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarButtonFlipHor.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarButtonFlipHor.Visible = true;
			this.toolbarButtonFlipHor.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			this.toolbarButtonFlipHor.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.이미지수평뒤집기_OnExecuteCommand);
			// 
			// toolbarButtonFlipVer
			// 
			this.toolbarButtonFlipVer.CmdBarManager = this.commandBarManager;
			this.toolbarButtonFlipVer.ID = 59;
			this.toolbarButtonFlipVer.CommandDescription = Language.file;
			this.toolbarButtonFlipVer.CommandName = "이미지수직뒤집기";
			this.toolbarButtonFlipVer.CommandText = "이미지수직뒤집기";
			this.toolbarButtonFlipVer.FirstInGroup = false;
			this.toolbarButtonFlipVer.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonFlipVer.HiColorImage")));
			this.toolbarButtonFlipVer.HorzOnly = false;
			this.toolbarButtonFlipVer.IgnoreLargeIconsMode = false;
			this.toolbarButtonFlipVer.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.toolbarButtonFlipVer.LargeImageMode = false;
			this.toolbarButtonFlipVer.LastInGroup = false;
			this.toolbarButtonFlipVer.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarButtonFlipVer.Text = "이미지 수직 뒤집기";
			this.toolbarButtonFlipVer.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarButtonFlipVer.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarButtonFlipVer.Visible = true;
			this.toolbarButtonFlipVer.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			this.toolbarButtonFlipVer.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.이미지수직뒤집기_OnExecuteCommand);
			// 
			// toolbarData
			// 
			this.toolbarData.Location = new System.Drawing.Point(503, 26);
			this.toolbarData.AlwaysContainerMode = false;
			this.toolbarData.ParentCommandBarManager = this.commandBarManager;
			this.toolbarData.ClosedByEscape = false;
			this.toolbarData.DefaultObjectPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarData.DisableMouseProcessing = false;
			this.toolbarData.DisableUpdateSize = false;
			this.toolbarData.ForceIgnoreRowHeight = false;
			this.toolbarData.HasCustomizeButton = false;
			this.toolbarData.HighlightMode = BCGSoft.Controls.Shared.CommandPanelHighlightMode.Highlight;
			this.toolbarData.ID = 5;
			this.toolbarData.IgnoreRowHeight = true;
			this.toolbarData.InternalOffset = 503;
			this.toolbarData.ItemCollection.Add(this.toolbarButtonDB);
			this.toolbarData.ItemCollection.Add(this.toolbarButton2);
			this.toolbarData.ItemCollection.Add(this.toolbarButtonDBFirst);
			this.toolbarData.ItemCollection.Add(this.toolbarButtonDBPrev);
			this.toolbarData.ItemCollection.Add(this.toolbarButtonDBNext);
			this.toolbarData.ItemCollection.Add(this.toolbarButtonDBLast);
			this.toolbarData.ItemCollection.Add(this.toolbarButton40);
			this.toolbarData.ItemCollection.Add(this.toolbarButtonPostSearch);
			this.toolbarData.ItemCollection.Add(this.toolbarButtonHelp);
			this.toolbarData.LayoutInfo = new CommandBarInfo(false, 1, DockEdge.Top);
			this.toolbarData.Name = "toolbarData";
			this.toolbarData.ObjectArea = new System.Drawing.Rectangle(0, 0, 38, 26);
			this.toolbarData.ObjectAreaPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarData.ParentContainer = null;
			this.toolbarData.PreferredObjectSize = new System.Drawing.Size(18, 18);
			this.toolbarData.ShowAllCommands = false;
			this.toolbarData.Size = new System.Drawing.Size(162, 26);
			this.toolbarData.SmartMode = false;
			this.toolbarData.TabIndex = 32;
			this.toolbarData.TabStop = false;
			this.toolbarData.Text = "목록 도구모음";
			this.toolbarData.Click += new System.EventHandler(this.menu_Click);
			// 
			// toolbarButtonDB
			// 
			this.toolbarButtonDB.CmdBarManager = this.commandBarManager;
			this.toolbarButtonDB.ID = 176;
			this.toolbarButtonDB.CommandDescription = Language.file;
			this.toolbarButtonDB.CommandName = "목록관리";
			this.toolbarButtonDB.CommandText = "목록관리";
			this.toolbarButtonDB.FirstInGroup = false;
			this.toolbarButtonDB.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonDB.HiColorImage")));
			this.toolbarButtonDB.HorzOnly = false;
			this.toolbarButtonDB.IgnoreLargeIconsMode = false;
			this.toolbarButtonDB.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.toolbarButtonDB.LargeImageMode = false;
			this.toolbarButtonDB.LastInGroup = false;
			this.toolbarButtonDB.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarButtonDB.Text = "목록관리";
			this.toolbarButtonDB.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarButtonDB.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarButtonDB.Visible = true;
			this.toolbarButtonDB.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Enabled;
			this.toolbarButtonDB.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.자료관리O_OnExecuteCommand);
			// 
			// toolbarButton2
			// 
			this.toolbarButton2.CmdBarManager = this.commandBarManager;
			this.toolbarButton2.ID = 177;
			this.toolbarButton2.CommandDescription = Language.file;
			this.toolbarButton2.CommandName = "bcgBtn177";
			this.toolbarButton2.CommandText = "bcgBtn177";
			this.toolbarButton2.FirstInGroup = false;
			this.toolbarButton2.HorzOnly = false;
			this.toolbarButton2.IgnoreLargeIconsMode = false;
			this.toolbarButton2.InternalImageID = (BCGSoft.Shared.IMAGES_IDS)(-1);
			this.toolbarButton2.IsSeparator = true;
			this.toolbarButton2.LargeImageMode = false;
			this.toolbarButton2.LastInGroup = false;
			this.toolbarButton2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarButton2.Text = "bcgBtn177";
			this.toolbarButton2.TextAlignment = System.Drawing.StringAlignment.Center;
		}
	}
}
