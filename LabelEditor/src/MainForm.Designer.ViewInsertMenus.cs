/*
 * Sets up the view, insert and list menu command buttons with their icons, shortcuts and handlers.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LabelEditor.Properties;

using Neodynamic.WinControls.BarcodeProfessional;


namespace LabelEditor
{
	/// <summary>
	/// MainForm의 요약 설명입니다.
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Icons are read from MainForm's resources, keyed by each button's name.
		/// </summary>
		private void InitializeComponentPart3()  
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			
			
			// 
			// toolbarMenuButtonViewToolbox
			// 
			
			
			this.toolbarMenuButtonViewToolbox.Text = "편집 도구(&E)";
			this.toolbarMenuButtonViewToolbox.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButtonViewToolbox.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButtonViewToolbox.Visible = true;
			this.toolbarMenuButtonViewToolbox.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			this.toolbarMenuButtonViewToolbox.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.도구모음_OnExecuteCommand);
			// 
			// toolbarMenuButton18
			// 
			
			
			this.toolbarMenuButton18.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButton18.ID = 114;
			this.toolbarMenuButton18.CommandDescription = Language.@file;
			this.toolbarMenuButton18.CommandName = "bcgBtn114";
			this.toolbarMenuButton18.CommandText = "bcgBtn114";
			this.toolbarMenuButton18.FirstInGroup = false;
			this.toolbarMenuButton18.FixedPopupMenuTop = -1;
			this.toolbarMenuButton18.GroupIndexInCategoryList = -1;
			this.toolbarMenuButton18.HorzOnly = false;
			this.toolbarMenuButton18.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButton18.IsSeparator = true;
			this.toolbarMenuButton18.LargeImageMode = false;
			this.toolbarMenuButton18.LastInGroup = false;
			this.toolbarMenuButton18.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButton18.MinHeightPopupMenu = 0;
			this.toolbarMenuButton18.ReplaceDefaultCommand = false;
			this.toolbarMenuButton18.Text = "bcgBtn114";
			this.toolbarMenuButton18.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButton18.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButton18.Visible = true;
			this.toolbarMenuButton18.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			// 
			// toolbarMenuButtonZoomIn
			// 
			
			
			this.toolbarMenuButtonZoomIn.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButtonZoomIn.ID = 115;
			this.toolbarMenuButtonZoomIn.CanExecuteDefaultCommand = true;
			this.toolbarMenuButtonZoomIn.CommandDescription = Language.@file;
			this.toolbarMenuButtonZoomIn.CommandName = "확대";
			this.toolbarMenuButtonZoomIn.CommandText = "확대";
			this.toolbarMenuButtonZoomIn.FirstInGroup = false;
			this.toolbarMenuButtonZoomIn.FixedPopupMenuTop = -1;
			this.toolbarMenuButtonZoomIn.GroupIndexInCategoryList = -1;
			this.toolbarMenuButtonZoomIn.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButtonZoomIn.HiColorImage")));
			this.toolbarMenuButtonZoomIn.HorzOnly = false;
			this.toolbarMenuButtonZoomIn.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButtonZoomIn.LargeImageMode = false;
			this.toolbarMenuButtonZoomIn.LastInGroup = false;
			this.toolbarMenuButtonZoomIn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButtonZoomIn.MinHeightPopupMenu = 0;
			this.toolbarMenuButtonZoomIn.ReplaceDefaultCommand = false;
			this.toolbarMenuButtonZoomIn.Text = "확대(&I)";
			this.toolbarMenuButtonZoomIn.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButtonZoomIn.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButtonZoomIn.Visible = true;
			this.toolbarMenuButtonZoomIn.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			this.toolbarMenuButtonZoomIn.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.확대_OnExecuteCommand);
			// 
			// toolbarMenuButtonZoomAct
			// 
			
			
			this.toolbarMenuButtonZoomAct.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButtonZoomAct.ID = 118;
			this.toolbarMenuButtonZoomAct.CanExecuteDefaultCommand = true;
			this.toolbarMenuButtonZoomAct.CommandDescription = Language.@file;
			this.toolbarMenuButtonZoomAct.CommandName = "실제크기Z";
			this.toolbarMenuButtonZoomAct.CommandText = "실제크기(&Z)";
			this.toolbarMenuButtonZoomAct.FirstInGroup = false;
			this.toolbarMenuButtonZoomAct.FixedPopupMenuTop = -1;
			this.toolbarMenuButtonZoomAct.GroupIndexInCategoryList = -1;
			this.toolbarMenuButtonZoomAct.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButtonZoomAct.HiColorImage")));
			this.toolbarMenuButtonZoomAct.HorzOnly = false;
			this.toolbarMenuButtonZoomAct.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButtonZoomAct.LargeImageMode = false;
			this.toolbarMenuButtonZoomAct.LastInGroup = false;
			this.toolbarMenuButtonZoomAct.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButtonZoomAct.MinHeightPopupMenu = 0;
			this.toolbarMenuButtonZoomAct.ReplaceDefaultCommand = false;
			this.toolbarMenuButtonZoomAct.Text = "실제크기(&Z)";
			this.toolbarMenuButtonZoomAct.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButtonZoomAct.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButtonZoomAct.Visible = true;
			this.toolbarMenuButtonZoomAct.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			this.toolbarMenuButtonZoomAct.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.실제크기Z_OnExecuteCommand);
			this.toolbarMenuButtonZoomAct.AddShortcut(System.Windows.Forms.Shortcut.Ctrl0);
			// 
			// toolbarMenuButtonZoomOut
			// 
			
			
			this.toolbarMenuButtonZoomOut.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButtonZoomOut.ID = 119;
			this.toolbarMenuButtonZoomOut.CanExecuteDefaultCommand = true;
			this.toolbarMenuButtonZoomOut.CommandDescription = Language.@file;
			this.toolbarMenuButtonZoomOut.CommandName = "축소O";
			this.toolbarMenuButtonZoomOut.CommandText = "축소(&O)";
			this.toolbarMenuButtonZoomOut.FirstInGroup = false;
			this.toolbarMenuButtonZoomOut.FixedPopupMenuTop = -1;
			this.toolbarMenuButtonZoomOut.GroupIndexInCategoryList = -1;
			this.toolbarMenuButtonZoomOut.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButtonZoomOut.HiColorImage")));
			this.toolbarMenuButtonZoomOut.HorzOnly = false;
			this.toolbarMenuButtonZoomOut.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButtonZoomOut.LargeImageMode = false;
			this.toolbarMenuButtonZoomOut.LastInGroup = false;
			this.toolbarMenuButtonZoomOut.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButtonZoomOut.MinHeightPopupMenu = 0;
			this.toolbarMenuButtonZoomOut.ReplaceDefaultCommand = false;
			this.toolbarMenuButtonZoomOut.Text = "축소(&O)";
			this.toolbarMenuButtonZoomOut.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButtonZoomOut.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButtonZoomOut.Visible = true;
			this.toolbarMenuButtonZoomOut.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			this.toolbarMenuButtonZoomOut.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.축소O_OnExecuteCommand);
			// 
			// toolbarMenuButton29
			// 
			
			
			this.toolbarMenuButton29.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButton29.ID = 210;
			this.toolbarMenuButton29.CommandDescription = Language.@file;
			this.toolbarMenuButton29.CommandName = "bcgBtn210";
			this.toolbarMenuButton29.CommandText = "bcgBtn210";
			this.toolbarMenuButton29.FirstInGroup = false;
			this.toolbarMenuButton29.FixedPopupMenuTop = -1;
			this.toolbarMenuButton29.GroupIndexInCategoryList = -1;
			this.toolbarMenuButton29.HorzOnly = false;
			this.toolbarMenuButton29.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButton29.IsSeparator = true;
			this.toolbarMenuButton29.LargeImageMode = false;
			this.toolbarMenuButton29.LastInGroup = false;
			this.toolbarMenuButton29.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButton29.MinHeightPopupMenu = 0;
			this.toolbarMenuButton29.ReplaceDefaultCommand = false;
			this.toolbarMenuButton29.Text = "bcgBtn210";
			this.toolbarMenuButton29.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButton29.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButton29.Visible = true;
			this.toolbarMenuButton29.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			// 
			// toolbarMenuButtonRuler
			// 
			
			
			this.toolbarMenuButtonRuler.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButtonRuler.ID = 212;
			this.toolbarMenuButtonRuler.Checked = true;
			this.toolbarMenuButtonRuler.CommandDescription = Language.@file;
			this.toolbarMenuButtonRuler.CommandName = "눈금자E";
			this.toolbarMenuButtonRuler.CommandText = "눈금자(&E)";
			this.toolbarMenuButtonRuler.FirstInGroup = false;
			this.toolbarMenuButtonRuler.FixedPopupMenuTop = -1;
			this.toolbarMenuButtonRuler.GroupIndexInCategoryList = -1;
			this.toolbarMenuButtonRuler.HorzOnly = false;
			this.toolbarMenuButtonRuler.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButtonRuler.LargeImageMode = false;
			this.toolbarMenuButtonRuler.LastInGroup = false;
			this.toolbarMenuButtonRuler.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButtonRuler.MinHeightPopupMenu = 0;
			this.toolbarMenuButtonRuler.ReplaceDefaultCommand = false;
			this.toolbarMenuButtonRuler.Text = "눈금자(&R)";
			this.toolbarMenuButtonRuler.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButtonRuler.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButtonRuler.Visible = true;
			this.toolbarMenuButtonRuler.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			this.toolbarMenuButtonRuler.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.눈금자E_OnExecuteCommand);
			this.toolbarMenuButtonRuler.AddShortcut(System.Windows.Forms.Shortcut.CtrlR);
			// 
			// toolbarMenuButton4
			// 
			
			
			this.toolbarMenuButton4.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButton4.ID = 7;
			this.toolbarMenuButton4.CommandDescription = Language.@file;
			this.toolbarMenuButton4.CommandName = "삽입I";
			this.toolbarMenuButton4.CommandText = "삽입(&I)";
			this.toolbarMenuButton4.FirstInGroup = false;
			this.toolbarMenuButton4.FixedPopupMenuTop = -1;
			this.toolbarMenuButton4.GroupIndexInCategoryList = -1;
			this.toolbarMenuButton4.HorzOnly = false;
			this.toolbarMenuButton4.IgnoreLargeIconsMode = false;
			this.toolbarMenuButton4.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButton4.LargeImageMode = false;
			this.toolbarMenuButton4.LastInGroup = false;
			this.toolbarMenuButton4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButton4.MinHeightPopupMenu = 0;
			this.toolbarMenuButton4.PopupMenuButtons.Add(this.toolbarMenuButtonItemText);
			this.toolbarMenuButton4.PopupMenuButtons.Add(this.toolbarMenuButtonItemWordArt);
			this.toolbarMenuButton4.PopupMenuButtons.Add(this.toolbarMenuButtonItemSerial);
			this.toolbarMenuButton4.PopupMenuButtons.Add(this.toolbarMenuButtonItemField);
			this.toolbarMenuButton4.PopupMenuButtons.Add(this.toolbarMenuButtonItemBarcode);
			this.toolbarMenuButton4.PopupMenuButtons.Add(this.toolbarMenuButtonItemPost);
			this.toolbarMenuButton4.PopupMenuButtons.Add(this.toolbarMenuButtonLine);
			this.toolbarMenuButton4.PopupMenuButtons.Add(this.toolbarMenuButtonItemArr);
			this.toolbarMenuButton4.PopupMenuButtons.Add(this.toolbarMenuButtonItemRect);
			this.toolbarMenuButton4.PopupMenuButtons.Add(this.toolbarMenuButtonItemRound);
			this.toolbarMenuButton4.PopupMenuButtons.Add(this.toolbarMenuButtonItemEllipse);
			this.toolbarMenuButton4.PopupMenuButtons.Add(this.toolbarMenuButtonItemTable);
			this.toolbarMenuButton4.PopupMenuButtons.Add(this.toolbarMenuButtonItemGrad);
			this.toolbarMenuButton4.PopupMenuButtons.Add(this.toolbarMenuButtonItemImage);
			this.toolbarMenuButton4.Text = "삽입(&I)";
			this.toolbarMenuButton4.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButton4.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButton4.Visible = true;
			this.toolbarMenuButton4.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			// 
			// toolbarMenuButtonItemText
			// 
			
			
			this.toolbarMenuButtonItemText.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButtonItemText.ID = 124;
			this.toolbarMenuButtonItemText.CanExecuteDefaultCommand = true;
			this.toolbarMenuButtonItemText.CommandDescription = Language.@file;
			this.toolbarMenuButtonItemText.CommandName = "문자열S";
			this.toolbarMenuButtonItemText.CommandText = "문자열(&S)";
			this.toolbarMenuButtonItemText.FirstInGroup = false;
			this.toolbarMenuButtonItemText.FixedPopupMenuTop = -1;
			this.toolbarMenuButtonItemText.GroupIndexInCategoryList = -1;
			this.toolbarMenuButtonItemText.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButtonItemText.HiColorImage")));
			this.toolbarMenuButtonItemText.HorzOnly = false;
			this.toolbarMenuButtonItemText.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButtonItemText.LargeImageMode = false;
			this.toolbarMenuButtonItemText.LastInGroup = false;
			this.toolbarMenuButtonItemText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButtonItemText.MinHeightPopupMenu = 0;
			this.toolbarMenuButtonItemText.ReplaceDefaultCommand = false;
			this.toolbarMenuButtonItemText.Text = "문자열(&T)";
			this.toolbarMenuButtonItemText.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButtonItemText.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButtonItemText.Visible = true;
			this.toolbarMenuButtonItemText.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			this.toolbarMenuButtonItemText.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.문자열S_OnExecuteCommand);
			// 
			// toolbarMenuButtonItemWordArt
			// 
			
			
			this.toolbarMenuButtonItemWordArt.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButtonItemWordArt.ID = 129;
			this.toolbarMenuButtonItemWordArt.CanExecuteDefaultCommand = true;
			this.toolbarMenuButtonItemWordArt.CommandDescription = Language.@file;
			this.toolbarMenuButtonItemWordArt.CommandName = "워드아트S";
			this.toolbarMenuButtonItemWordArt.CommandText = "워드아트(&S)";
			this.toolbarMenuButtonItemWordArt.FirstInGroup = false;
			this.toolbarMenuButtonItemWordArt.FixedPopupMenuTop = -1;
			this.toolbarMenuButtonItemWordArt.GroupIndexInCategoryList = -1;
			this.toolbarMenuButtonItemWordArt.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButtonItemWordArt.HiColorImage")));
			this.toolbarMenuButtonItemWordArt.HorzOnly = false;
			this.toolbarMenuButtonItemWordArt.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButtonItemWordArt.LargeImageMode = false;
			this.toolbarMenuButtonItemWordArt.LastInGroup = false;
			this.toolbarMenuButtonItemWordArt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButtonItemWordArt.MinHeightPopupMenu = 0;
			this.toolbarMenuButtonItemWordArt.ReplaceDefaultCommand = false;
			this.toolbarMenuButtonItemWordArt.Text = "워드아트(&T)";
			this.toolbarMenuButtonItemWordArt.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButtonItemWordArt.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButtonItemWordArt.Visible = true;
			this.toolbarMenuButtonItemWordArt.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			this.toolbarMenuButtonItemWordArt.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.워드아트S_OnExecuteCommand);
			// 
			// toolbarMenuButtonItemSerial
			// 
			
			
			this.toolbarMenuButtonItemSerial.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButtonItemSerial.ID = 125;
			this.toolbarMenuButtonItemSerial.CanExecuteDefaultCommand = true;
			this.toolbarMenuButtonItemSerial.CommandDescription = Language.@file;
			this.toolbarMenuButtonItemSerial.CommandName = "일련번호S";
			this.toolbarMenuButtonItemSerial.CommandText = "일련번호(&S)";
			this.toolbarMenuButtonItemSerial.FirstInGroup = false;
			this.toolbarMenuButtonItemSerial.FixedPopupMenuTop = -1;
			this.toolbarMenuButtonItemSerial.GroupIndexInCategoryList = -1;
			this.toolbarMenuButtonItemSerial.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButtonItemSerial.HiColorImage")));
			this.toolbarMenuButtonItemSerial.HorzOnly = false;
			this.toolbarMenuButtonItemSerial.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButtonItemSerial.LargeImageMode = false;
			this.toolbarMenuButtonItemSerial.LastInGroup = false;
			this.toolbarMenuButtonItemSerial.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButtonItemSerial.MinHeightPopupMenu = 0;
			this.toolbarMenuButtonItemSerial.ReplaceDefaultCommand = false;
			this.toolbarMenuButtonItemSerial.Text = "일련번호(&S)";
			this.toolbarMenuButtonItemSerial.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButtonItemSerial.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButtonItemSerial.Visible = true;
			this.toolbarMenuButtonItemSerial.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			this.toolbarMenuButtonItemSerial.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.일련번호S_OnExecuteCommand);
			// 
			// toolbarMenuButtonItemField
			// 
			
			
			this.toolbarMenuButtonItemField.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButtonItemField.ID = 126;
			this.toolbarMenuButtonItemField.CanExecuteDefaultCommand = true;
			this.toolbarMenuButtonItemField.CommandDescription = Language.@file;
			this.toolbarMenuButtonItemField.CommandName = "데이터베이스항목D";
			this.toolbarMenuButtonItemField.CommandText = "데이터베이스 항목(&D)";
			this.toolbarMenuButtonItemField.FirstInGroup = false;
			this.toolbarMenuButtonItemField.FixedPopupMenuTop = -1;
			this.toolbarMenuButtonItemField.GroupIndexInCategoryList = -1;
			this.toolbarMenuButtonItemField.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButtonItemField.HiColorImage")));
			this.toolbarMenuButtonItemField.HorzOnly = false;
			this.toolbarMenuButtonItemField.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButtonItemField.LargeImageMode = false;
			this.toolbarMenuButtonItemField.LastInGroup = false;
			this.toolbarMenuButtonItemField.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButtonItemField.MinHeightPopupMenu = 0;
			this.toolbarMenuButtonItemField.ReplaceDefaultCommand = false;
			this.toolbarMenuButtonItemField.Text = "데이터베이스 항목(&D)";
			this.toolbarMenuButtonItemField.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButtonItemField.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButtonItemField.Visible = true;
			this.toolbarMenuButtonItemField.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			this.toolbarMenuButtonItemField.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.데이터베이스항목D_OnExecuteCommand);
			// 
			// toolbarMenuButtonItemBarcode
			// 
			
			
			this.toolbarMenuButtonItemBarcode.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButtonItemBarcode.ID = 127;
			this.toolbarMenuButtonItemBarcode.CanExecuteDefaultCommand = true;
			this.toolbarMenuButtonItemBarcode.CommandDescription = Language.@file;
			this.toolbarMenuButtonItemBarcode.CommandName = "바코드B";
			this.toolbarMenuButtonItemBarcode.CommandText = "바코드(&B)";
			this.toolbarMenuButtonItemBarcode.FirstInGroup = false;
			this.toolbarMenuButtonItemBarcode.FixedPopupMenuTop = -1;
			this.toolbarMenuButtonItemBarcode.GroupIndexInCategoryList = -1;
			this.toolbarMenuButtonItemBarcode.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButtonItemBarcode.HiColorImage")));
			this.toolbarMenuButtonItemBarcode.HorzOnly = false;
			this.toolbarMenuButtonItemBarcode.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButtonItemBarcode.LargeImageMode = false;
			this.toolbarMenuButtonItemBarcode.LastInGroup = false;
			this.toolbarMenuButtonItemBarcode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButtonItemBarcode.MinHeightPopupMenu = 0;
			this.toolbarMenuButtonItemBarcode.ReplaceDefaultCommand = false;
			this.toolbarMenuButtonItemBarcode.Text = "바코드(&B)";
			this.toolbarMenuButtonItemBarcode.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButtonItemBarcode.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButtonItemBarcode.Visible = true;
			this.toolbarMenuButtonItemBarcode.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			this.toolbarMenuButtonItemBarcode.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.바코드B_OnExecuteCommand);
			// 
			// toolbarMenuButtonItemPost
			// 
			
			
			this.toolbarMenuButtonItemPost.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButtonItemPost.ID = 128;
			this.toolbarMenuButtonItemPost.CanExecuteDefaultCommand = true;
			this.toolbarMenuButtonItemPost.CommandDescription = Language.@file;
			this.toolbarMenuButtonItemPost.CommandName = "우편번호바코드P";
			this.toolbarMenuButtonItemPost.CommandText = "우편번호 바코드(&P)";
			this.toolbarMenuButtonItemPost.FirstInGroup = false;
			this.toolbarMenuButtonItemPost.FixedPopupMenuTop = -1;
			this.toolbarMenuButtonItemPost.GroupIndexInCategoryList = -1;
			this.toolbarMenuButtonItemPost.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButtonItemPost.HiColorImage")));
			this.toolbarMenuButtonItemPost.HorzOnly = false;
			this.toolbarMenuButtonItemPost.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButtonItemPost.LargeImageMode = false;
			this.toolbarMenuButtonItemPost.LastInGroup = false;
			this.toolbarMenuButtonItemPost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButtonItemPost.MinHeightPopupMenu = 0;
			this.toolbarMenuButtonItemPost.ReplaceDefaultCommand = false;
			this.toolbarMenuButtonItemPost.Text = "우편번호 바코드(&P)";
			this.toolbarMenuButtonItemPost.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButtonItemPost.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButtonItemPost.Visible = true;
			this.toolbarMenuButtonItemPost.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			this.toolbarMenuButtonItemPost.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.우편번호바코드P_OnExecuteCommand);
			// 
			// toolbarMenuButtonLine
			// 
			
			
			this.toolbarMenuButtonLine.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButtonLine.ID = 133;
			this.toolbarMenuButtonLine.CanExecuteDefaultCommand = true;
			this.toolbarMenuButtonLine.CommandDescription = Language.@file;
			this.toolbarMenuButtonLine.CommandName = "선L";
			this.toolbarMenuButtonLine.CommandText = "선(&L)";
			this.toolbarMenuButtonLine.FirstInGroup = false;
			this.toolbarMenuButtonLine.FixedPopupMenuTop = -1;
			this.toolbarMenuButtonLine.GroupIndexInCategoryList = -1;
			this.toolbarMenuButtonLine.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButtonLine.HiColorImage")));
			this.toolbarMenuButtonLine.HorzOnly = false;
			this.toolbarMenuButtonLine.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButtonLine.LargeImageMode = false;
			this.toolbarMenuButtonLine.LastInGroup = false;
			this.toolbarMenuButtonLine.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButtonLine.MinHeightPopupMenu = 0;
			this.toolbarMenuButtonLine.ReplaceDefaultCommand = false;
			this.toolbarMenuButtonLine.Text = "선(&L)";
			this.toolbarMenuButtonLine.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButtonLine.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButtonLine.Visible = true;
			this.toolbarMenuButtonLine.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			this.toolbarMenuButtonLine.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.선L_OnExecuteCommand);
			// 
			// toolbarMenuButtonItemArr
			// 
			
			
			this.toolbarMenuButtonItemArr.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButtonItemArr.ID = 134;
			this.toolbarMenuButtonItemArr.CommandDescription = Language.@file;
			this.toolbarMenuButtonItemArr.CommandName = "화살표A";
			this.toolbarMenuButtonItemArr.CommandText = "화살표(&A)";
			this.toolbarMenuButtonItemArr.FirstInGroup = false;
			this.toolbarMenuButtonItemArr.FixedPopupMenuTop = -1;
			this.toolbarMenuButtonItemArr.GroupIndexInCategoryList = -1;
			this.toolbarMenuButtonItemArr.HorzOnly = false;
			this.toolbarMenuButtonItemArr.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButtonItemArr.LargeImageMode = false;
			this.toolbarMenuButtonItemArr.LastInGroup = false;
			this.toolbarMenuButtonItemArr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButtonItemArr.MinHeightPopupMenu = 0;
			this.toolbarMenuButtonItemArr.ReplaceDefaultCommand = false;
			this.toolbarMenuButtonItemArr.Text = "화살표(&A)";
			this.toolbarMenuButtonItemArr.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButtonItemArr.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButtonItemArr.Visible = true;
			this.toolbarMenuButtonItemArr.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			this.toolbarMenuButtonItemArr.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.화살표A_OnExecuteCommand);
			// 
			// toolbarMenuButtonItemRect
			// 
			
			
			this.toolbarMenuButtonItemRect.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButtonItemRect.ID = 135;
			this.toolbarMenuButtonItemRect.CanExecuteDefaultCommand = true;
			this.toolbarMenuButtonItemRect.CommandDescription = Language.@file;
			this.toolbarMenuButtonItemRect.CommandName = "사각형R";
			this.toolbarMenuButtonItemRect.CommandText = "사각형(&R)";
			this.toolbarMenuButtonItemRect.FirstInGroup = false;
			this.toolbarMenuButtonItemRect.FixedPopupMenuTop = -1;
			this.toolbarMenuButtonItemRect.GroupIndexInCategoryList = -1;
			this.toolbarMenuButtonItemRect.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButtonItemRect.HiColorImage")));
			this.toolbarMenuButtonItemRect.HorzOnly = false;
			this.toolbarMenuButtonItemRect.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButtonItemRect.LargeImageMode = false;
			this.toolbarMenuButtonItemRect.LastInGroup = false;
			this.toolbarMenuButtonItemRect.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButtonItemRect.MinHeightPopupMenu = 0;
			this.toolbarMenuButtonItemRect.ReplaceDefaultCommand = false;
			this.toolbarMenuButtonItemRect.Text = "사각형(&R)";
			this.toolbarMenuButtonItemRect.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButtonItemRect.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButtonItemRect.Visible = true;
			this.toolbarMenuButtonItemRect.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			this.toolbarMenuButtonItemRect.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.사각형R_OnExecuteCommand);
			// 
			// toolbarMenuButtonItemRound
			// 
			
			
			this.toolbarMenuButtonItemRound.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButtonItemRound.ID = 138;
			this.toolbarMenuButtonItemRound.CanExecuteDefaultCommand = true;
			this.toolbarMenuButtonItemRound.CommandDescription = Language.@file;
			this.toolbarMenuButtonItemRound.CommandName = "둥근사각형E";
			this.toolbarMenuButtonItemRound.CommandText = "둥근 사각형(&E)";
			this.toolbarMenuButtonItemRound.FirstInGroup = false;
			this.toolbarMenuButtonItemRound.FixedPopupMenuTop = -1;
			this.toolbarMenuButtonItemRound.GroupIndexInCategoryList = -1;
			this.toolbarMenuButtonItemRound.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButtonItemRound.HiColorImage")));
			this.toolbarMenuButtonItemRound.HorzOnly = false;
			this.toolbarMenuButtonItemRound.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButtonItemRound.LargeImageMode = false;
			this.toolbarMenuButtonItemRound.LastInGroup = false;
			this.toolbarMenuButtonItemRound.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButtonItemRound.MinHeightPopupMenu = 0;
			this.toolbarMenuButtonItemRound.ReplaceDefaultCommand = false;
			this.toolbarMenuButtonItemRound.Text = "둥근 사각형(&E)";
			this.toolbarMenuButtonItemRound.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButtonItemRound.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButtonItemRound.Visible = true;
			this.toolbarMenuButtonItemRound.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			this.toolbarMenuButtonItemRound.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.둥근사각형E_OnExecuteCommand);
			// 
			// toolbarMenuButtonItemEllipse
			// 
			
			
			this.toolbarMenuButtonItemEllipse.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButtonItemEllipse.ID = 139;
			this.toolbarMenuButtonItemEllipse.CanExecuteDefaultCommand = true;
			this.toolbarMenuButtonItemEllipse.CommandDescription = Language.@file;
			this.toolbarMenuButtonItemEllipse.CommandName = "원C";
			this.toolbarMenuButtonItemEllipse.CommandText = "원(&C)";
			this.toolbarMenuButtonItemEllipse.FirstInGroup = false;
			this.toolbarMenuButtonItemEllipse.FixedPopupMenuTop = -1;
			this.toolbarMenuButtonItemEllipse.GroupIndexInCategoryList = -1;
			this.toolbarMenuButtonItemEllipse.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButtonItemEllipse.HiColorImage")));
			this.toolbarMenuButtonItemEllipse.HorzOnly = false;
			this.toolbarMenuButtonItemEllipse.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButtonItemEllipse.LargeImageMode = false;
			this.toolbarMenuButtonItemEllipse.LastInGroup = false;
			this.toolbarMenuButtonItemEllipse.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButtonItemEllipse.MinHeightPopupMenu = 0;
			this.toolbarMenuButtonItemEllipse.ReplaceDefaultCommand = false;
			this.toolbarMenuButtonItemEllipse.Text = "원(&C)";
			this.toolbarMenuButtonItemEllipse.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButtonItemEllipse.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButtonItemEllipse.Visible = true;
			this.toolbarMenuButtonItemEllipse.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			this.toolbarMenuButtonItemEllipse.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.원C_OnExecuteCommand);
			// 
			// toolbarMenuButtonItemTable
			// 
			
			
			this.toolbarMenuButtonItemTable.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButtonItemTable.ID = 142;
			this.toolbarMenuButtonItemTable.CanExecuteDefaultCommand = true;
			this.toolbarMenuButtonItemTable.CommandDescription = Language.@file;
			this.toolbarMenuButtonItemTable.CommandName = "표T";
			this.toolbarMenuButtonItemTable.CommandText = "표(&T)";
			this.toolbarMenuButtonItemTable.FirstInGroup = false;
			this.toolbarMenuButtonItemTable.FixedPopupMenuTop = -1;
			this.toolbarMenuButtonItemTable.GroupIndexInCategoryList = -1;
			this.toolbarMenuButtonItemTable.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButtonItemTable.HiColorImage")));
			this.toolbarMenuButtonItemTable.HorzOnly = false;
			this.toolbarMenuButtonItemTable.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButtonItemTable.LargeImageMode = false;
			this.toolbarMenuButtonItemTable.LastInGroup = false;
			this.toolbarMenuButtonItemTable.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButtonItemTable.MinHeightPopupMenu = 0;
			this.toolbarMenuButtonItemTable.ReplaceDefaultCommand = false;
			this.toolbarMenuButtonItemTable.Text = "표(&T)";
			this.toolbarMenuButtonItemTable.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButtonItemTable.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButtonItemTable.Visible = true;
			this.toolbarMenuButtonItemTable.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			this.toolbarMenuButtonItemTable.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.표C_OnExecuteCommand);
			// 
			// toolbarMenuButtonItemGrad
			// 
			
			
			this.toolbarMenuButtonItemGrad.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButtonItemGrad.ID = 137;
			this.toolbarMenuButtonItemGrad.CanExecuteDefaultCommand = true;
			this.toolbarMenuButtonItemGrad.CommandDescription = Language.@file;
			this.toolbarMenuButtonItemGrad.CommandName = "그라데이션";
			this.toolbarMenuButtonItemGrad.CommandText = "그라데이션";
			this.toolbarMenuButtonItemGrad.FirstInGroup = false;
			this.toolbarMenuButtonItemGrad.FixedPopupMenuTop = -1;
			this.toolbarMenuButtonItemGrad.GroupIndexInCategoryList = -1;
			this.toolbarMenuButtonItemGrad.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButtonItemGrad.HiColorImage")));
			this.toolbarMenuButtonItemGrad.HorzOnly = false;
			this.toolbarMenuButtonItemGrad.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButtonItemGrad.LargeImageMode = false;
			this.toolbarMenuButtonItemGrad.LastInGroup = false;
			this.toolbarMenuButtonItemGrad.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButtonItemGrad.MinHeightPopupMenu = 0;
			this.toolbarMenuButtonItemGrad.ReplaceDefaultCommand = false;
			this.toolbarMenuButtonItemGrad.Text = "그라데이션(&G)";
			this.toolbarMenuButtonItemGrad.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButtonItemGrad.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButtonItemGrad.Visible = true;
			this.toolbarMenuButtonItemGrad.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			this.toolbarMenuButtonItemGrad.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.그라데이션_OnExecuteCommand);
			// 
			// toolbarMenuButtonItemImage
			// 
			
			
			this.toolbarMenuButtonItemImage.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButtonItemImage.ID = 141;
			this.toolbarMenuButtonItemImage.CanExecuteDefaultCommand = true;
			this.toolbarMenuButtonItemImage.CommandDescription = Language.@file;
			this.toolbarMenuButtonItemImage.CommandName = "이미지I";
			this.toolbarMenuButtonItemImage.CommandText = "이미지(&I)";
			this.toolbarMenuButtonItemImage.FirstInGroup = false;
			this.toolbarMenuButtonItemImage.FixedPopupMenuTop = -1;
			this.toolbarMenuButtonItemImage.GroupIndexInCategoryList = -1;
			this.toolbarMenuButtonItemImage.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButtonItemImage.HiColorImage")));
			this.toolbarMenuButtonItemImage.HorzOnly = false;
			this.toolbarMenuButtonItemImage.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButtonItemImage.LargeImageMode = false;
			this.toolbarMenuButtonItemImage.LastInGroup = false;
			this.toolbarMenuButtonItemImage.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButtonItemImage.MinHeightPopupMenu = 0;
			this.toolbarMenuButtonItemImage.ReplaceDefaultCommand = false;
			this.toolbarMenuButtonItemImage.Text = "이미지(&I)...";
			this.toolbarMenuButtonItemImage.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButtonItemImage.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButtonItemImage.Visible = true;
			this.toolbarMenuButtonItemImage.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			this.toolbarMenuButtonItemImage.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.이미지I_OnExecuteCommand);
			// 
			// toolbarMenuButton5
			// 
			
			
			this.toolbarMenuButton5.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButton5.ID = 9;
			this.toolbarMenuButton5.CommandDescription = Language.@file;
			this.toolbarMenuButton5.CommandName = "목록D";
			this.toolbarMenuButton5.CommandText = "목록(&D)";
			this.toolbarMenuButton5.FirstInGroup = false;
			this.toolbarMenuButton5.FixedPopupMenuTop = -1;
			this.toolbarMenuButton5.GroupIndexInCategoryList = -1;
			this.toolbarMenuButton5.HorzOnly = false;
			this.toolbarMenuButton5.IgnoreLargeIconsMode = false;
			this.toolbarMenuButton5.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButton5.LargeImageMode = false;
			this.toolbarMenuButton5.LastInGroup = false;
			this.toolbarMenuButton5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.toolbarMenuButton5.MinHeightPopupMenu = 0;
			this.toolbarMenuButton5.PopupMenuButtons.Add(this.toolbarMenuButton12);
			this.toolbarMenuButton5.PopupMenuButtons.Add(this.toolbarMenuButton11);
			this.toolbarMenuButton5.PopupMenuButtons.Add(this.toolbarMenuButton19);
			this.toolbarMenuButton5.PopupMenuButtons.Add(this.toolbarMenuButton21);
			this.toolbarMenuButton5.PopupMenuButtons.Add(this.toolbarMenuButtonDBFirst);
			this.toolbarMenuButton5.PopupMenuButtons.Add(this.toolbarMenuButtonDBPrev);
			this.toolbarMenuButton5.PopupMenuButtons.Add(this.toolbarMenuButtonDBNext);
			this.toolbarMenuButton5.PopupMenuButtons.Add(this.toolbarMenuButtonDBLast);
			this.toolbarMenuButton5.Text = "목록(&D)";
			this.toolbarMenuButton5.TextAlignment = System.Drawing.StringAlignment.Center;
			this.toolbarMenuButton5.TransparentColor = System.Drawing.Color.Magenta;
			this.toolbarMenuButton5.Visible = true;
			this.toolbarMenuButton5.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Docked;
			// 
			// toolbarMenuButton12
			// 
			
			
			this.toolbarMenuButton12.CmdBarManager = this.commandBarManager;
			this.toolbarMenuButton12.ID = 167;
			this.toolbarMenuButton12.CanExecuteDefaultCommand = true;
			this.toolbarMenuButton12.CommandDescription = Language.@file;
			this.toolbarMenuButton12.CommandName = "목록관리O";
			this.toolbarMenuButton12.CommandText = "목록관리(&O)...";
			this.toolbarMenuButton12.FirstInGroup = false;
			this.toolbarMenuButton12.FixedPopupMenuTop = -1;
			this.toolbarMenuButton12.GroupIndexInCategoryList = -1;
			this.toolbarMenuButton12.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButton12.HiColorImage")));
			this.toolbarMenuButton12.HorzOnly = false;
			this.toolbarMenuButton12.InternalImageID = BCGSoft.Shared.IMAGES_IDS.IMAGES_IDS_NONE;
			this.toolbarMenuButton12.LargeImageMode = false;
			this.toolbarMenuButton12.LastInGroup = false;
		}
	}
}
