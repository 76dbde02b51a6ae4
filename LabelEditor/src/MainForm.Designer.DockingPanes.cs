/*
 * Sets up toolbar command buttons, the dock manager with its Preview and Edit panes and their
 * child controls, and wires their events to MainForm handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.IO;
using DataManager;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using Microsoft.Win32;
using System.Resources;

namespace LabelEditor
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Images and the saved dock layout stream are read by key from MainForm's resources.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LabelEditor.MainForm));
            // 
            // toolbarButtonDel
            // 
            this.toolbarButtonDel.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButtonDel.LargeImageMode = false;
            this.toolbarButtonDel.LastInGroup = false;
            this.toolbarButtonDel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButtonDel.Text = "삭제";
            this.toolbarButtonDel.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButtonDel.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButtonDel.Visible = true;
            this.toolbarButtonDel.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            this.toolbarButtonDel.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.삭제_OnExecuteCommand);
            // 
            // toolbarButton42
            // 
            this.toolbarButton42.CmdBarManager = this.commandBarManager;
            this.toolbarButton42.ID = 202;
            this.toolbarButton42.CommandDescription = Language.file;
            this.toolbarButton42.CommandName = "bcgBtn202";
            this.toolbarButton42.CommandText = "bcgBtn202";
            this.toolbarButton42.FirstInGroup = false;
            this.toolbarButton42.HorzOnly = false;
            this.toolbarButton42.IgnoreLargeIconsMode = false;
            this.toolbarButton42.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButton42.IsSeparator = true;
            this.toolbarButton42.LargeImageMode = false;
            this.toolbarButton42.LastInGroup = false;
            this.toolbarButton42.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButton42.Text = "bcgBtn202";
            this.toolbarButton42.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButton42.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButton42.Visible = true;
            this.toolbarButton42.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            // 
            // toolbarButtonOption
            // 
            this.toolbarButtonOption.CmdBarManager = this.commandBarManager;
            this.toolbarButtonOption.ID = 25;
            this.toolbarButtonOption.CommandDescription = Language.file;
            this.toolbarButtonOption.CommandName = "환경설정";
            this.toolbarButtonOption.CommandText = "환경설정";
            this.toolbarButtonOption.FirstInGroup = false;
            this.toolbarButtonOption.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarButtonOption.HiColorImage")));
            this.toolbarButtonOption.HorzOnly = false;
            this.toolbarButtonOption.IgnoreLargeIconsMode = false;
            this.toolbarButtonOption.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButtonOption.LargeImageMode = false;
            this.toolbarButtonOption.LastInGroup = false;
            this.toolbarButtonOption.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButtonOption.Text = "환경설정";
            this.toolbarButtonOption.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButtonOption.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButtonOption.Visible = true;
            this.toolbarButtonOption.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            this.toolbarButtonOption.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.환경설정T_OnExecuteCommand);
            // 
            // toolbarButtonHelp
            // 
            this.toolbarButtonHelp.CmdBarManager = this.commandBarManager;
            this.toolbarButtonHelp.ID = 220;
            this.toolbarButtonHelp.CommandDescription = Language.file;
            this.toolbarButtonHelp.CommandName = "동영상 도움말";
            this.toolbarButtonHelp.CommandText = "동영상 도움말";
            this.toolbarButtonHelp.FirstInGroup = false;
            this.toolbarButtonHelp.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("toolbarMenuButtonMovieHelp.HiColorImage")));
            this.toolbarButtonHelp.HorzOnly = false;
            this.toolbarButtonHelp.IgnoreLargeIconsMode = false;
            this.toolbarButtonHelp.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButtonHelp.LargeImageMode = false;
            this.toolbarButtonHelp.LastInGroup = false;
            this.toolbarButtonHelp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButtonHelp.Text = "동영상 도움말";
            this.toolbarButtonHelp.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButtonHelp.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButtonHelp.Visible = true;
            this.toolbarButtonHelp.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            this.toolbarButtonHelp.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.동영상도움말_OnExecuteCommand);

            // 
            // dockManager
            // 
            this.dockManager.AutoHideEdges = BCGSoft.Shared.DockEdge.Top | BCGSoft.Shared.DockEdge.Left | BCGSoft.Shared.DockEdge.Right | BCGSoft.Shared.DockEdge.Bottom;
            this.dockManager.DisableAdjustLayout = true;
            this.dockManager.DockedBars.Add(this.dockingPanePreview);
            this.dockManager.DockedBars.Add(this.dockingPaneEdit);
            this.dockManager.DockingType = BCGSoft.ControlBars.DockingStyle.Auto2003;
            this.dockManager.EnableWindowPositionMenu = true;
            this.dockManager.InnerDockingBounds = new System.Drawing.Rectangle(243, 78, 599, 565);
            this.dockManager.LayoutStream = ((System.IO.MemoryStream)(resources.GetObject("dockManager.LayoutStream")));
            this.dockManager.OverlapAutoHideButtons = BCGSoft.ControlBars.OverlapAutoHideButtonsType.None;
            this.dockManager.ParentForm = this;
            // 
            // dockingPanePreview
            // 
            this.dockingPanePreview.CanAutoHide = false;
            this.dockingPanePreview.CanClose = false;
            this.dockingPanePreview.CanFloat = false;
            this.dockingPanePreview.CaptionHeight = 0;
            this.dockingPanePreview.DockManager = this.dockManager;
            this.dockingPanePreview.EmbeddedControlBorder = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.dockingPanePreview.EmbeddedControlPadding = new System.Windows.Forms.Padding(0);
            this.dockingPanePreview.Location = new System.Drawing.Point(0, 78);
            this.dockingPanePreview.Name = "dockingPanePreview";
            this.dockingPanePreview.PaneBorder = new System.Windows.Forms.Padding(1);
            this.dockingPanePreview.PaneImage = null;
            this.dockingPanePreview.Parent = this;
            this.dockingPanePreview.Size = new System.Drawing.Size(239, 258);
            this.dockingPanePreview.TabIndex = 8;
            this.dockingPanePreview.TabStop = false;
            this.dockingPanePreview.Text = "Preview";
            this.dockingPanePreview.Toolbar = null;
            this.dockingPanePreview.TransparentColor = System.Drawing.Color.Magenta;
            this.dockingPanePreview.VisibleState = BCGSoft.Shared.PendingVisibleState.Visible;
            this.dockingPanePreview.VisibleTab = true;
            this.dockingPanePreview.AddControl(this.panelPreview);
            // 
            // panelPreview
            // 
            this.panelPreview.AutoScroll = true;
            this.panelPreview.BackColor = System.Drawing.SystemColors.Control;
            this.panelPreview.Controls.Add(this.buttonPageCopy2ThisLabel);
            this.panelPreview.Controls.Add(this.buttonPageCopy);
            this.panelPreview.Controls.Add(this.tabPreview);
            this.panelPreview.Controls.Add(this.buttonPageDel);
            this.panelPreview.Controls.Add(this.buttonPageAdd);
            this.panelPreview.Location = new System.Drawing.Point(1, 2);
            this.panelPreview.Name = "panelPreview";
            this.panelPreview.Size = new System.Drawing.Size(237, 255);
            this.panelPreview.TabIndex = 3;
            // 
            // buttonPageCopy2ThisLabel
            // 
            this.buttonPageCopy2ThisLabel.Location = new System.Drawing.Point(9, 209);
            this.buttonPageCopy2ThisLabel.Name = "buttonPageCopy";
            this.buttonPageCopy2ThisLabel.Size = new System.Drawing.Size(195, 23);
            this.buttonPageCopy2ThisLabel.TabIndex = 4;
            this.buttonPageCopy2ThisLabel.Text = "현재 라벨을 현재 페이지에 복사";
            this.buttonPageCopy2ThisLabel.UseVisualStyleBackColor = true;
            this.buttonPageCopy2ThisLabel.Click += new System.EventHandler(this.buttonPageCopy2ThisPage_Click);
            // 
            // buttonPageCopy
            // 
            this.buttonPageCopy.Location = new System.Drawing.Point(9, 236);
            this.buttonPageCopy.Name = "buttonPageCopy";
            this.buttonPageCopy.Size = new System.Drawing.Size(195, 23);
            this.buttonPageCopy.TabIndex = 3;
            this.buttonPageCopy.Text = "현재 라벨을 전체 페이지에 복사";
            this.buttonPageCopy.UseVisualStyleBackColor = true;
            this.buttonPageCopy.Click += new System.EventHandler(this.buttonPageCopy_Click);
            // 
            // tabPreview
            // 
            this.tabPreview.ItemSize = new System.Drawing.Size(30, 17);
            this.tabPreview.Location = new System.Drawing.Point(5, 4);
            this.tabPreview.Name = "tabPreview";
            this.tabPreview.SelectedIndex = 0;
            this.tabPreview.Size = new System.Drawing.Size(208, 168);
            this.tabPreview.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabPreview.TabIndex = 2;
            this.tabPreview.SelectedIndexChanged += new System.EventHandler(this.tabPreview_SelectedIndexChanged);
            // 
            // buttonPageDel
            // 
            this.buttonPageDel.Location = new System.Drawing.Point(109, 182);
            this.buttonPageDel.Name = "buttonPageDel";
            this.buttonPageDel.Size = new System.Drawing.Size(95, 23);
            this.buttonPageDel.TabIndex = 1;
            this.buttonPageDel.Text = "페이지 삭제";
            this.buttonPageDel.UseVisualStyleBackColor = true;
            this.buttonPageDel.Click += new System.EventHandler(this.buttonPageDel_Click);
            // 
            // buttonPageAdd
            // 
            this.buttonPageAdd.Location = new System.Drawing.Point(9, 182);
            this.buttonPageAdd.Name = "buttonPageAdd";
            this.buttonPageAdd.Size = new System.Drawing.Size(95, 23);
            this.buttonPageAdd.TabIndex = 0;
            this.buttonPageAdd.Text = "페이지 추가";
            this.buttonPageAdd.UseVisualStyleBackColor = true;
            this.buttonPageAdd.Click += new System.EventHandler(this.buttonPageAdd_Click);
            // 
            // dockingPaneEdit
            // 
            this.dockingPaneEdit.CanAutoHide = false;
            this.dockingPaneEdit.CanClose = false;
            this.dockingPaneEdit.CaptionHeight = 0;
            this.dockingPaneEdit.DockManager = this.dockManager;
            this.dockingPaneEdit.EmbeddedControlBorder = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.dockingPaneEdit.EmbeddedControlPadding = new System.Windows.Forms.Padding(0);
            this.dockingPaneEdit.Location = new System.Drawing.Point(0, 340);
            this.dockingPaneEdit.Name = "dockingPaneEdit";
            this.dockingPaneEdit.PaneBorder = new System.Windows.Forms.Padding(1);
            this.dockingPaneEdit.PaneImage = null;
            this.dockingPaneEdit.Parent = this;
            this.dockingPaneEdit.Size = new System.Drawing.Size(239, 303);
            this.dockingPaneEdit.TabIndex = 76;
            this.dockingPaneEdit.TabStop = false;
            this.dockingPaneEdit.Text = "Edit";
            this.dockingPaneEdit.Toolbar = null;
            this.dockingPaneEdit.TransparentColor = System.Drawing.Color.Magenta;
            this.dockingPaneEdit.VisibleState = BCGSoft.Shared.PendingVisibleState.Visible;
            this.dockingPaneEdit.VisibleTab = true;
            this.dockingPaneEdit.AddControl(this.panelInfo);
            // 
            // panelInfo
            // 
            this.panelInfo.AutoScroll = true;
            this.panelInfo.Controls.Add(this.panelColor);
            this.panelInfo.Controls.Add(this.sep2_2);
            this.panelInfo.Controls.Add(this.sep2);
            this.panelInfo.Controls.Add(this.panelLocationInfo);
            this.panelInfo.Controls.Add(this.sep1);
            this.panelInfo.Controls.Add(this.panelInfoSub);
            this.panelInfo.Controls.Add(this.panelArrange);
            this.panelInfo.Location = new System.Drawing.Point(1, 2);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(237, 300);
            this.panelInfo.TabIndex = 3;
            // 
            // panelColor
            // 
            this.panelColor.BackColor = System.Drawing.Color.Transparent;
            this.panelColor.Controls.Add(this.panelFillColor);
            this.panelColor.Controls.Add(this.panelStrokeColor);
            this.panelColor.Controls.Add(this.label11);
            this.panelColor.Controls.Add(this.label8);
            this.panelColor.Location = new System.Drawing.Point(17, 83);
            this.panelColor.Margin = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.panelColor.Name = "panelColor";
            this.panelColor.Size = new System.Drawing.Size(190, 50);
            this.panelColor.TabIndex = 48;
            // 
            // panelFillColor
            // 
            this.panelFillColor.BackColor = System.Drawing.Color.White;
            this.panelFillColor.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelFillColor.Location = new System.Drawing.Point(108, 23);
            this.panelFillColor.Name = "panelFillColor";
            this.panelFillColor.Size = new System.Drawing.Size(75, 23);
            this.panelFillColor.TabIndex = 49;
            this.panelFillColor.Text = "SELECT";
            this.panelFillColor.UseVisualStyleBackColor = false;
            // 
            // panelStrokeColor
            // 
            this.panelStrokeColor.BackColor = System.Drawing.Color.White;
            this.panelStrokeColor.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelStrokeColor.Location = new System.Drawing.Point(7, 23);
            this.panelStrokeColor.Name = "panelStrokeColor";
            this.panelStrokeColor.Size = new System.Drawing.Size(75, 23);
            this.panelStrokeColor.TabIndex = 49;
            this.panelStrokeColor.Text = "SELECT";
            this.panelStrokeColor.UseVisualStyleBackColor = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(106, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 1;
            this.label11.Text = "배경색";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "전경색";
            // 
            // sep2_2
            // 
            this.sep2_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.sep2_2.Location = new System.Drawing.Point(12, 134);
            this.sep2_2.Margin = new System.Windows.Forms.Padding(5);
            this.sep2_2.Name = "sep2_2";
            this.sep2_2.Size = new System.Drawing.Size(200, 2);
            this.sep2_2.TabIndex = 47;
            // 
            // sep2
            // 
            this.sep2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.sep2.Location = new System.Drawing.Point(11, 79);
            this.sep2.Margin = new System.Windows.Forms.Padding(5);
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(200, 2);
            this.sep2.TabIndex = 46;
            // 
            // panelLocationInfo
            // 
            this.panelLocationInfo.BackColor = System.Drawing.Color.Transparent;
            this.panelLocationInfo.Controls.Add(this.textBoxLocH);
            this.panelLocationInfo.Controls.Add(this.textBoxLocW);
            this.panelLocationInfo.Controls.Add(this.textBoxLocY);
            this.panelLocationInfo.Controls.Add(this.textBoxLocX);
            this.panelLocationInfo.Controls.Add(this.pictureBox3);
            this.panelLocationInfo.Controls.Add(this.pictureBox2);
            this.panelLocationInfo.Controls.Add(this.label6);
            this.panelLocationInfo.Controls.Add(this.label5);
            this.panelLocationInfo.Controls.Add(this.label4);
            this.panelLocationInfo.Controls.Add(this.label3);
            this.panelLocationInfo.Location = new System.Drawing.Point(17, 8);
            this.panelLocationInfo.Margin = new System.Windows.Forms.Padding(5, 5, 5, 10);
            this.panelLocationInfo.Name = "panelLocationInfo";
            this.panelLocationInfo.Size = new System.Drawing.Size(190, 35);
            this.panelLocationInfo.TabIndex = 45;
            // 
            // textBoxLocH
            // 
            this.textBoxLocH.Font = new System.Drawing.Font("Gulim", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxLocH.Location = new System.Drawing.Point(144, 18);
            this.textBoxLocH.Multiline = true;
            this.textBoxLocH.Name = "textBoxLocH";
            this.textBoxLocH.ReadOnly = true;
            this.textBoxLocH.Size = new System.Drawing.Size(40, 15);
            this.textBoxLocH.TabIndex = 48;
            this.textBoxLocH.Text = "-";
            // 
            // textBoxLocW
            // 
            this.textBoxLocW.Font = new System.Drawing.Font("Gulim", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxLocW.Location = new System.Drawing.Point(144, 2);
            this.textBoxLocW.Multiline = true;
            this.textBoxLocW.Name = "textBoxLocW";
            this.textBoxLocW.ReadOnly = true;
            this.textBoxLocW.Size = new System.Drawing.Size(40, 15);
            this.textBoxLocW.TabIndex = 47;
            this.textBoxLocW.Text = "-";
            // 
            // textBoxLocY
            // 
            this.textBoxLocY.Font = new System.Drawing.Font("Gulim", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxLocY.Location = new System.Drawing.Point(41, 18);
            this.textBoxLocY.Multiline = true;
            this.textBoxLocY.Name = "textBoxLocY";
            this.textBoxLocY.ReadOnly = true;
            this.textBoxLocY.Size = new System.Drawing.Size(40, 15);
            this.textBoxLocY.TabIndex = 50;
            this.textBoxLocY.Text = "-";
            // 
            // textBoxLocX
            // 
            this.textBoxLocX.Font = new System.Drawing.Font("Gulim", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBoxLocX.Location = new System.Drawing.Point(41, 2);
            this.textBoxLocX.Multiline = true;
            this.textBoxLocX.Name = "textBoxLocX";
            this.textBoxLocX.ReadOnly = true;
            this.textBoxLocX.Size = new System.Drawing.Size(40, 15);
            this.textBoxLocX.TabIndex = 49;
            this.textBoxLocX.Text = "-";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(108, 9);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 46;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(6, 9);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 45;
            this.pictureBox2.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Gulim", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new System.Drawing.Point(130, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 11);
            this.label6.TabIndex = 44;
            this.label6.Text = "H";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Gulim", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(128, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 11);
            this.label5.TabIndex = 43;
            this.label5.Text = "W";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Gulim", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(26, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 11);
            this.label4.TabIndex = 42;
            this.label4.Text = "Y";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Gulim", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(26, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 11);
            this.label3.TabIndex = 41;
            this.label3.Text = "X";
            // 
            // sep1
            // 
            this.sep1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.sep1.Location = new System.Drawing.Point(12, 48);
            this.sep1.Margin = new System.Windows.Forms.Padding(5);
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(200, 2);
            this.sep1.TabIndex = 43;
            // 
            // panelInfoSub
            // 
            this.panelInfoSub.AutoScroll = true;
            this.panelInfoSub.Location = new System.Drawing.Point(19, 54);
            this.panelInfoSub.Margin = new System.Windows.Forms.Padding(5, 10, 5, 10);
            this.panelInfoSub.Name = "panelInfoSub";
            this.panelInfoSub.Size = new System.Drawing.Size(199, 20);
            this.panelInfoSub.TabIndex = 44;
            // 
            // panelArrange
            // 
            this.panelArrange.BackColor = System.Drawing.Color.Transparent;
            this.panelArrange.Controls.Add(this.buttonArrangeCenter);
            this.panelArrange.Controls.Add(this.buttonBringBackward);
            this.panelArrange.Controls.Add(this.buttonBringBack);
            this.panelArrange.Controls.Add(this.buttonBringForward);
            this.panelArrange.Controls.Add(this.buttonBringFront);
            this.panelArrange.Controls.Add(this.buttonAlignBottom);
            this.panelArrange.Controls.Add(this.buttonAlignMiddle);
            this.panelArrange.Controls.Add(this.buttonAlignTop);
            this.panelArrange.Controls.Add(this.buttonAlignRight);
            this.panelArrange.Controls.Add(this.buttonAlignCenter);
            this.panelArrange.Controls.Add(this.buttonAlignLeft);
            this.panelArrange.Location = new System.Drawing.Point(17, 138);
            this.panelArrange.Margin = new System.Windows.Forms.Padding(5, 10, 5, 5);
            this.panelArrange.Name = "panelArrange";
            this.panelArrange.Size = new System.Drawing.Size(190, 81);
            this.panelArrange.TabIndex = 42;
            // 
            // buttonArrangeCenter
            // 
            this.buttonArrangeCenter.AutoSize = true;
            this.buttonArrangeCenter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonArrangeCenter.Image = ((System.Drawing.Image)(resources.GetObject("buttonArrangeCenter.Image")));
            this.buttonArrangeCenter.Location = new System.Drawing.Point(160, 38);
            this.buttonArrangeCenter.Margin = new System.Windows.Forms.Padding(1);
            this.buttonArrangeCenter.Name = "buttonArrangeCenter";
            this.buttonArrangeCenter.Padding = new System.Windows.Forms.Padding(3);
            this.buttonArrangeCenter.Size = new System.Drawing.Size(28, 28);
            this.buttonArrangeCenter.TabIndex = 42;
            this.buttonArrangeCenter.UseVisualStyleBackColor = true;
            this.buttonArrangeCenter.MouseLeave += new System.EventHandler(this.buttonAlign_MouseLeave);
            this.buttonArrangeCenter.Click += new System.EventHandler(this.buttonArrangeCenter_Click);
            this.buttonArrangeCenter.MouseHover += new System.EventHandler(this.buttonAlign_MouseHover);
            // 
            // buttonBringBackward
            // 
            this.buttonBringBackward.AutoSize = true;
            this.buttonBringBackward.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonBringBackward.Image = ((System.Drawing.Image)(resources.GetObject("buttonBringBackward.Image")));
            this.buttonBringBackward.Location = new System.Drawing.Point(93, 38);
            this.buttonBringBackward.Margin = new System.Windows.Forms.Padding(1);
            this.buttonBringBackward.Name = "buttonBringBackward";
            this.buttonBringBackward.Padding = new System.Windows.Forms.Padding(3);
            this.buttonBringBackward.Size = new System.Drawing.Size(28, 28);
            this.buttonBringBackward.TabIndex = 36;
            this.buttonBringBackward.UseVisualStyleBackColor = true;
            this.buttonBringBackward.MouseLeave += new System.EventHandler(this.buttonAlign_MouseLeave);
            this.buttonBringBackward.Click += new System.EventHandler(this.buttonBringBackward_Click);
            this.buttonBringBackward.MouseHover += new System.EventHandler(this.buttonAlign_MouseHover);
            // 
            // buttonBringBack
            // 
            this.buttonBringBack.AutoSize = true;
            this.buttonBringBack.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonBringBack.Image = ((System.Drawing.Image)(resources.GetObject("buttonBringBack.Image")));
            this.buttonBringBack.Location = new System.Drawing.Point(63, 38);
            this.buttonBringBack.Margin = new System.Windows.Forms.Padding(1);
            this.buttonBringBack.Name = "buttonBringBack";
            this.buttonBringBack.Padding = new System.Windows.Forms.Padding(3);
            this.buttonBringBack.Size = new System.Drawing.Size(28, 28);
            this.buttonBringBack.TabIndex = 34;
            this.buttonBringBack.UseVisualStyleBackColor = true;
            this.buttonBringBack.MouseLeave += new System.EventHandler(this.buttonAlign_MouseLeave);
            this.buttonBringBack.Click += new System.EventHandler(this.buttonBringBack_Click);
            this.buttonBringBack.MouseHover += new System.EventHandler(this.buttonAlign_MouseHover);
            // 
            // buttonBringForward
            // 
            this.buttonBringForward.AutoSize = true;
            this.buttonBringForward.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonBringForward.Image = ((System.Drawing.Image)(resources.GetObject("buttonBringForward.Image")));
            this.buttonBringForward.Location = new System.Drawing.Point(33, 38);
            this.buttonBringForward.Margin = new System.Windows.Forms.Padding(1);
            this.buttonBringForward.Name = "buttonBringForward";
            this.buttonBringForward.Padding = new System.Windows.Forms.Padding(3);
            this.buttonBringForward.Size = new System.Drawing.Size(28, 28);
            this.buttonBringForward.TabIndex = 33;
            this.buttonBringForward.UseVisualStyleBackColor = true;
            this.buttonBringForward.MouseLeave += new System.EventHandler(this.buttonAlign_MouseLeave);
            this.buttonBringForward.Click += new System.EventHandler(this.buttonBringForward_Click);
            this.buttonBringForward.MouseHover += new System.EventHandler(this.buttonAlign_MouseHover);
            // 
            // buttonBringFront
            // 
            this.buttonBringFront.AutoSize = true;
            this.buttonBringFront.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonBringFront.Image = ((System.Drawing.Image)(resources.GetObject("buttonBringFront.Image")));
            this.buttonBringFront.Location = new System.Drawing.Point(3, 38);
            this.buttonBringFront.Margin = new System.Windows.Forms.Padding(1);
            this.buttonBringFront.Name = "buttonBringFront";
            this.buttonBringFront.Padding = new System.Windows.Forms.Padding(3);
            this.buttonBringFront.Size = new System.Drawing.Size(28, 28);
            this.buttonBringFront.TabIndex = 32;
            this.buttonBringFront.UseVisualStyleBackColor = true;
            this.buttonBringFront.MouseLeave += new System.EventHandler(this.buttonAlign_MouseLeave);
            this.buttonBringFront.Click += new System.EventHandler(this.buttonBringFront_Click);
            this.buttonBringFront.MouseHover += new System.EventHandler(this.buttonAlign_MouseHover);
            // 
            // buttonAlignBottom
            // 
            this.buttonAlignBottom.AutoSize = true;
            this.buttonAlignBottom.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonAlignBottom.Image = global::LabelEditor.Properties.Resources.shape_align_bottom;
            this.buttonAlignBottom.Location = new System.Drawing.Point(160, 5);
            this.buttonAlignBottom.Margin = new System.Windows.Forms.Padding(1);
            this.buttonAlignBottom.Name = "buttonAlignBottom";
            this.buttonAlignBottom.Padding = new System.Windows.Forms.Padding(3);
            this.buttonAlignBottom.Size = new System.Drawing.Size(28, 28);
            this.buttonAlignBottom.TabIndex = 30;
            this.buttonAlignBottom.UseVisualStyleBackColor = true;
            this.buttonAlignBottom.MouseLeave += new System.EventHandler(this.buttonAlign_MouseLeave);
            this.buttonAlignBottom.Click += new System.EventHandler(this.buttonAlignBottom_Click);
            this.buttonAlignBottom.MouseHover += new System.EventHandler(this.buttonAlign_MouseHover);
            // 
            // buttonAlignMiddle
            // 
            this.buttonAlignMiddle.AutoSize = true;
            this.buttonAlignMiddle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonAlignMiddle.Image = global::LabelEditor.Properties.Resources.shape_align_middle;
            this.buttonAlignMiddle.Location = new System.Drawing.Point(130, 5);
            this.buttonAlignMiddle.Margin = new System.Windows.Forms.Padding(1);
            this.buttonAlignMiddle.Name = "buttonAlignMiddle";
            this.buttonAlignMiddle.Padding = new System.Windows.Forms.Padding(3);
            this.buttonAlignMiddle.Size = new System.Drawing.Size(28, 28);
            this.buttonAlignMiddle.TabIndex = 29;
            this.buttonAlignMiddle.UseVisualStyleBackColor = true;
            this.buttonAlignMiddle.MouseLeave += new System.EventHandler(this.buttonAlign_MouseLeave);
            this.buttonAlignMiddle.Click += new System.EventHandler(this.buttonAlignMiddle_Click);
            this.buttonAlignMiddle.MouseHover += new System.EventHandler(this.buttonAlign_MouseHover);
            // 
            // buttonAlignTop
            // 
            this.buttonAlignTop.AutoSize = true;
            this.buttonAlignTop.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonAlignTop.Image = global::LabelEditor.Properties.Resources.shape_align_top;
            this.buttonAlignTop.Location = new System.Drawing.Point(100, 5);
            this.buttonAlignTop.Margin = new System.Windows.Forms.Padding(1);
            this.buttonAlignTop.Name = "buttonAlignTop";
            this.buttonAlignTop.Padding = new System.Windows.Forms.Padding(3);
            this.buttonAlignTop.Size = new System.Drawing.Size(28, 28);
            this.buttonAlignTop.TabIndex = 28;
            this.buttonAlignTop.UseVisualStyleBackColor = true;
            this.buttonAlignTop.MouseLeave += new System.EventHandler(this.buttonAlign_MouseLeave);
            this.buttonAlignTop.Click += new System.EventHandler(this.buttonAlignTop_Click);
            this.buttonAlignTop.MouseHover += new System.EventHandler(this.buttonAlign_MouseHover);
            // 
            // buttonAlignRight
            // 
            this.buttonAlignRight.AutoSize = true;
            this.buttonAlignRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonAlignRight.Image = ((System.Drawing.Image)(resources.GetObject("buttonAlignRight.Image")));
            this.buttonAlignRight.Location = new System.Drawing.Point(63, 5);
            this.buttonAlignRight.Margin = new System.Windows.Forms.Padding(1);
            this.buttonAlignRight.Name = "buttonAlignRight";
            this.buttonAlignRight.Padding = new System.Windows.Forms.Padding(3);
            this.buttonAlignRight.Size = new System.Drawing.Size(28, 28);
            this.buttonAlignRight.TabIndex = 27;
            this.buttonAlignRight.UseVisualStyleBackColor = true;
            this.buttonAlignRight.MouseLeave += new System.EventHandler(this.buttonAlign_MouseLeave);
            this.buttonAlignRight.Click += new System.EventHandler(this.buttonAlignRight_Click);
            this.buttonAlignRight.MouseHover += new System.EventHandler(this.buttonAlign_MouseHover);
            // 
            // buttonAlignCenter
            // 
            this.buttonAlignCenter.AutoSize = true;
            this.buttonAlignCenter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonAlignCenter.Image = ((System.Drawing.Image)(resources.GetObject("buttonAlignCenter.Image")));
            this.buttonAlignCenter.Location = new System.Drawing.Point(33, 5);
            this.buttonAlignCenter.Margin = new System.Windows.Forms.Padding(1);
            this.buttonAlignCenter.Name = "buttonAlignCenter";
            this.buttonAlignCenter.Padding = new System.Windows.Forms.Padding(3);
            this.buttonAlignCenter.Size = new System.Drawing.Size(28, 28);
            this.buttonAlignCenter.TabIndex = 26;
            this.buttonAlignCenter.UseVisualStyleBackColor = true;
            this.buttonAlignCenter.MouseLeave += new System.EventHandler(this.buttonAlign_MouseLeave);
            this.buttonAlignCenter.Click += new System.EventHandler(this.buttonAlignCenter_Click);
            this.buttonAlignCenter.MouseHover += new System.EventHandler(this.buttonAlign_MouseHover);
            // 
            // buttonAlignLeft
            // 
            this.buttonAlignLeft.AutoSize = true;
            this.buttonAlignLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonAlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("buttonAlignLeft.Image")));
            this.buttonAlignLeft.Location = new System.Drawing.Point(3, 5);
            this.buttonAlignLeft.Margin = new System.Windows.Forms.Padding(1);
            this.buttonAlignLeft.Name = "buttonAlignLeft";
            this.buttonAlignLeft.Padding = new System.Windows.Forms.Padding(3);
            this.buttonAlignLeft.Size = new System.Drawing.Size(28, 28);
            this.buttonAlignLeft.TabIndex = 25;
            this.buttonAlignLeft.UseVisualStyleBackColor = true;
            this.buttonAlignLeft.MouseLeave += new System.EventHandler(this.buttonAlign_MouseLeave);
            this.buttonAlignLeft.Click += new System.EventHandler(this.buttonAlignLeft_Click);
            this.buttonAlignLeft.MouseHover += new System.EventHandler(this.buttonAlign_MouseHover);
            // 
            // toolbarTools
            // 
            this.toolbarTools.Location = new System.Drawing.Point(0, 52);
            this.toolbarTools.AlwaysContainerMode = false;
            this.toolbarTools.ParentCommandBarManager = this.commandBarManager;
            this.toolbarTools.CanBeClosed = false;
            this.toolbarTools.ClosedByEscape = false;
            this.toolbarTools.DefaultObjectPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarTools.DisableMouseProcessing = false;
            this.toolbarTools.DisableUpdateSize = false;
            this.toolbarTools.ForceIgnoreRowHeight = false;
            this.toolbarTools.HasCustomizeButton = false;
            this.toolbarTools.HighlightMode = BCGSoft.Controls.Shared.CommandPanelHighlightMode.ThreeDimension;
            this.toolbarTools.ID = 2;
            this.toolbarTools.IgnoreRowHeight = true;
            this.toolbarTools.InternalOffset = 0;
            this.toolbarTools.IsCustomizable = false;
            this.toolbarTools.ItemCollection.Add(this.btnToolSel);
            this.toolbarTools.ItemCollection.Add(this.toolbarButton45);
            this.toolbarTools.ItemCollection.Add(this.btnToolText);
            this.toolbarTools.ItemCollection.Add(this.btnToolWordArt);
            this.toolbarTools.ItemCollection.Add(this.btnToolSerial);
            this.toolbarTools.ItemCollection.Add(this.btnToolField);
            this.toolbarTools.ItemCollection.Add(this.toolbarButton46);
            this.toolbarTools.ItemCollection.Add(this.btnToolBarcode);
            this.toolbarTools.ItemCollection.Add(this.btnToolPost);
            this.toolbarTools.ItemCollection.Add(this.toolbarButton47);
            this.toolbarTools.ItemCollection.Add(this.btnToolLineSelect);
            this.toolbarTools.ItemCollection.Add(this.btnToolRect);
            this.toolbarTools.ItemCollection.Add(this.btnToolRectRound);
            this.toolbarTools.ItemCollection.Add(this.btnToolEllipse);
            this.toolbarTools.ItemCollection.Add(this.btnToolTable);
            this.toolbarTools.ItemCollection.Add(this.toolbarButton48);
            this.toolbarTools.ItemCollection.Add(this.btnToolGrad);
            this.toolbarTools.ItemCollection.Add(this.btnToolImage);
            this.toolbarTools.LayoutInfo = new BCGSoft.Design.Shared.CommandBarInfo(false, 2, BCGSoft.Shared.DockEdge.Top);
            this.toolbarTools.Name = "toolbarTools";
            this.toolbarTools.ObjectArea = new System.Drawing.Rectangle(0, 0, 38, 26);
            this.toolbarTools.ObjectAreaPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarTools.ParentContainer = null;
            this.toolbarTools.PreferredObjectSize = new System.Drawing.Size(18, 18);
            this.toolbarTools.ShowAllCommands = false;
            this.toolbarTools.Size = new System.Drawing.Size(323, 26);
            this.toolbarTools.SmartMode = false;
            this.toolbarTools.TabIndex = 25;
            this.toolbarTools.Text = "편집 도구모음";
            this.toolbarTools.Click += new System.EventHandler(this.menu_Click);
            // 
            // btnToolSel
            // 
            this.btnToolSel.CmdBarManager = this.commandBarManager;
            this.btnToolSel.ID = 12;
            this.btnToolSel.Checked = true;
            this.btnToolSel.CommandDescription = Language.file;
            this.btnToolSel.CommandName = "선택";
            this.btnToolSel.CommandText = "선택";
            this.btnToolSel.FirstInGroup = false;
            this.btnToolSel.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnToolSel.HiColorImage")));
            this.btnToolSel.HorzOnly = false;
            this.btnToolSel.IgnoreLargeIconsMode = false;
            this.btnToolSel.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.btnToolSel.LargeImageMode = false;
            this.btnToolSel.LastInGroup = false;
            this.btnToolSel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.btnToolSel.Text = "선택";
            this.btnToolSel.TextAlignment = System.Drawing.StringAlignment.Center;
            this.btnToolSel.TransparentColor = System.Drawing.Color.Magenta;
            this.btnToolSel.Visible = true;
            this.btnToolSel.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            // 
            // toolbarButton45
            // 
            this.toolbarButton45.CmdBarManager = this.commandBarManager;
            this.toolbarButton45.ID = 213;
            this.toolbarButton45.CommandDescription = Language.file;
            this.toolbarButton45.CommandName = "bcgBtn213";
            this.toolbarButton45.CommandText = "bcgBtn213";
            this.toolbarButton45.FirstInGroup = false;
            this.toolbarButton45.HorzOnly = false;
            this.toolbarButton45.IgnoreLargeIconsMode = false;
            this.toolbarButton45.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButton45.IsSeparator = true;
            this.toolbarButton45.LargeImageMode = false;
            this.toolbarButton45.LastInGroup = false;
            this.toolbarButton45.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButton45.Text = "bcgBtn213";
            this.toolbarButton45.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButton45.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButton45.Visible = true;
            this.toolbarButton45.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;

            // 
            // btnToolText
            // 
            this.btnToolText.CmdBarManager = this.commandBarManager;
            this.btnToolText.ID = 13;
            this.btnToolText.CommandDescription = Language.file;
            this.btnToolText.CommandName = "문자열";
            this.btnToolText.CommandText = "문자열";
            this.btnToolText.FirstInGroup = false;
            this.btnToolText.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnToolText.HiColorImage")));
            this.btnToolText.HorzOnly = false;
            this.btnToolText.IgnoreLargeIconsMode = false;
            this.btnToolText.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.btnToolText.LargeImageMode = false;
            this.btnToolText.LastInGroup = false;
            this.btnToolText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.btnToolText.Text = "문자열";
            this.btnToolText.TextAlignment = System.Drawing.StringAlignment.Center;
            this.btnToolText.TransparentColor = System.Drawing.Color.Magenta;
            this.btnToolText.Visible = true;
            this.btnToolText.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            this.btnToolText.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.문자열S_OnExecuteCommand);
            // 
            // btnToolWordArt
            // 
            this.btnToolWordArt.CmdBarManager = this.commandBarManager;
            this.btnToolWordArt.ID = 2000;
            this.btnToolWordArt.CommandDescription = Language.file;
            this.btnToolWordArt.CommandName = "워드아트";
            this.btnToolWordArt.CommandText = "워드아트";
            this.btnToolWordArt.FirstInGroup = false;
            this.btnToolWordArt.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnToolWordArt.HiColorImage")));
            this.btnToolWordArt.HorzOnly = false;
            this.btnToolWordArt.IgnoreLargeIconsMode = false;
            this.btnToolWordArt.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.btnToolWordArt.LargeImageMode = false;
            this.btnToolWordArt.LastInGroup = false;
            this.btnToolWordArt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.btnToolWordArt.Text = "워드아트";
            this.btnToolWordArt.TextAlignment = System.Drawing.StringAlignment.Center;
            this.btnToolWordArt.TransparentColor = System.Drawing.Color.Magenta;
            this.btnToolWordArt.Visible = true;
            this.btnToolWordArt.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            this.btnToolWordArt.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.워드아트S_OnExecuteCommand);
            // 
            // btnToolSerial
            // 
            this.btnToolSerial.CmdBarManager = this.commandBarManager;
            this.btnToolSerial.ID = 14;
            this.btnToolSerial.CommandDescription = Language.file;
            this.btnToolSerial.CommandName = "일련번호";
            this.btnToolSerial.CommandText = "일련번호";
            this.btnToolSerial.FirstInGroup = false;
            this.btnToolSerial.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnToolSerial.HiColorImage")));
            this.btnToolSerial.HorzOnly = false;
            this.btnToolSerial.IgnoreLargeIconsMode = false;
            this.btnToolSerial.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.btnToolSerial.LargeImageMode = false;
            this.btnToolSerial.LastInGroup = false;
            this.btnToolSerial.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.btnToolSerial.Text = "일련번호";
            this.btnToolSerial.TextAlignment = System.Drawing.StringAlignment.Center;
            this.btnToolSerial.TransparentColor = System.Drawing.Color.Magenta;
            this.btnToolSerial.Visible = true;
            this.btnToolSerial.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            this.btnToolSerial.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.일련번호S_OnExecuteCommand);
            // 
            // btnToolField
            // 
            this.btnToolField.CmdBarManager = this.commandBarManager;
            this.btnToolField.ID = 219;
            this.btnToolField.CommandDescription = Language.file;
            this.btnToolField.CommandName = "데이터베이스항목";
            this.btnToolField.CommandText = "데이터베이스항목";
            this.btnToolField.FirstInGroup = false;
            this.btnToolField.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnToolField.HiColorImage")));
            this.btnToolField.HorzOnly = false;
            this.btnToolField.IgnoreLargeIconsMode = false;
            this.btnToolField.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.btnToolField.LargeImageMode = false;
            this.btnToolField.LastInGroup = false;
            this.btnToolField.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.btnToolField.Text = "데이터베이스 항목";
            this.btnToolField.TextAlignment = System.Drawing.StringAlignment.Center;
            this.btnToolField.TransparentColor = System.Drawing.Color.Magenta;
            this.btnToolField.Visible = true;
            this.btnToolField.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            this.btnToolField.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.데이터베이스항목D_OnExecuteCommand);
            // 
            // toolbarButton46
            // 
            this.toolbarButton46.CmdBarManager = this.commandBarManager;
            this.toolbarButton46.ID = 214;
            this.toolbarButton46.CommandDescription = Language.file;
            this.toolbarButton46.CommandName = "bcgBtn214";
            this.toolbarButton46.CommandText = "bcgBtn214";
            this.toolbarButton46.FirstInGroup = false;
            this.toolbarButton46.HorzOnly = false;
            this.toolbarButton46.IgnoreLargeIconsMode = false;
            this.toolbarButton46.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButton46.IsSeparator = true;
            this.toolbarButton46.LargeImageMode = false;
            this.toolbarButton46.LastInGroup = false;
            this.toolbarButton46.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButton46.Text = "bcgBtn214";
            this.toolbarButton46.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButton46.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButton46.Visible = true;
            this.toolbarButton46.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            // 
            // btnToolBarcode
            // 
            this.btnToolBarcode.CmdBarManager = this.commandBarManager;
            this.btnToolBarcode.ID = 15;
            this.btnToolBarcode.CommandDescription = Language.file;
            this.btnToolBarcode.CommandName = "바코드";
            this.btnToolBarcode.CommandText = "바코드";
            this.btnToolBarcode.FirstInGroup = false;
            this.btnToolBarcode.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnToolBarcode.HiColorImage")));
            this.btnToolBarcode.HorzOnly = false;
            this.btnToolBarcode.IgnoreLargeIconsMode = false;
            this.btnToolBarcode.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.btnToolBarcode.LargeImageMode = false;
            this.btnToolBarcode.LastInGroup = false;
            this.btnToolBarcode.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.btnToolBarcode.Text = "바코드";
            this.btnToolBarcode.TextAlignment = System.Drawing.StringAlignment.Center;
            this.btnToolBarcode.TransparentColor = System.Drawing.Color.Magenta;
            this.btnToolBarcode.Visible = true;
            this.btnToolBarcode.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            this.btnToolBarcode.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.바코드B_OnExecuteCommand);
            // 
            // btnToolPost
            // 
            this.btnToolPost.CmdBarManager = this.commandBarManager;
            this.btnToolPost.ID = 16;
            this.btnToolPost.CommandDescription = Language.file;
            this.btnToolPost.CommandName = "우편번호바코드";
            this.btnToolPost.CommandText = "우편번호바코드";
            this.btnToolPost.FirstInGroup = false;
            this.btnToolPost.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnToolPost.HiColorImage")));
            this.btnToolPost.HorzOnly = false;
            this.btnToolPost.IgnoreLargeIconsMode = false;
            this.btnToolPost.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.btnToolPost.LargeImageMode = false;
            this.btnToolPost.LastInGroup = false;
            this.btnToolPost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.btnToolPost.Text = "우편번호바코드";
            this.btnToolPost.TextAlignment = System.Drawing.StringAlignment.Center;
            this.btnToolPost.TransparentColor = System.Drawing.Color.Magenta;
            this.btnToolPost.Visible = true;
            this.btnToolPost.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;
            this.btnToolPost.ExecuteCommand += new BCGSoft.Controls.Shared.ExecuteCommandEventHandler(this.우편번호바코드P_OnExecuteCommand);
            // 
            // toolbarButton47
            // 
            this.toolbarButton47.CmdBarManager = this.commandBarManager;
            this.toolbarButton47.ID = 215;
            this.toolbarButton47.CommandDescription = Language.file;
            this.toolbarButton47.CommandName = "bcgBtn215";
            this.toolbarButton47.CommandText = "bcgBtn215";
            this.toolbarButton47.FirstInGroup = false;
            this.toolbarButton47.HorzOnly = false;
            this.toolbarButton47.IgnoreLargeIconsMode = false;
            this.toolbarButton47.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.toolbarButton47.IsSeparator = true;
            this.toolbarButton47.LargeImageMode = false;
            this.toolbarButton47.LastInGroup = false;
            this.toolbarButton47.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.toolbarButton47.Text = "bcgBtn215";
            this.toolbarButton47.TextAlignment = System.Drawing.StringAlignment.Center;
            this.toolbarButton47.TransparentColor = System.Drawing.Color.Magenta;
            this.toolbarButton47.Visible = true;
            this.toolbarButton47.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Normal;

            // 
            // btnToolLineSelect
            // 
            this.btnToolLineSelect.CmdBarManager = this.commandBarManager;
            this.btnToolLineSelect.ID = 149;
            this.btnToolLineSelect.CommandDescription = Language.file;
            this.btnToolLineSelect.CommandName = " ";
            this.btnToolLineSelect.CommandText = "-";
            this.btnToolLineSelect.FirstInGroup = false;
            this.btnToolLineSelect.FixedPopupMenuTop = -1;
            this.btnToolLineSelect.GroupIndexInCategoryList = -1;
            this.btnToolLineSelect.HiColorImage = ((System.Drawing.Bitmap)(resources.GetObject("btnToolLineSelect.HiColorImage")));
            this.btnToolLineSelect.HorzOnly = false;
            this.btnToolLineSelect.IgnoreLargeIconsMode = false;
            this.btnToolLineSelect.InternalImageID = ((BCGSoft.Shared.IMAGES_IDS)(-1));
            this.btnToolLineSelect.LargeImageMode = false;
            this.btnToolLineSelect.LastInGroup = false;
            this.btnToolLineSelect.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.btnToolLineSelect.MinHeightPopupMenu = 0;
            this.btnToolLineSelect.PopupMenuButtons.Add(this.btnToolLine);
            this.btnToolLineSelect.PopupMenuButtons.Add(this.btnToolArrow);
            this.btnToolLineSelect.Text = " ";
            this.btnToolLineSelect.TextAlignment = System.Drawing.StringAlignment.Center;
            this.btnToolLineSelect.TransparentColor = System.Drawing.Color.Magenta;
            this.btnToolLineSelect.Visible = true;
            this.btnToolLineSelect.VisualState = BCGSoft.Controls.Shared.CommandButtonVisualState.Inactive;
            // 
            // btnToolLine
            // 
            this.btnToolLine.CmdBarManager = this.commandBarManager;
            this.btnToolLine.ID = 147;
            this.btnToolLine.CanExecuteDefaultCommand = true;
            this.btnToolLine.CommandDescription = Language.file;
            this.btnToolLine.CommandName = "선";
        }
	}
}
