namespace LabelEditor.Dialog
{
    partial class SelectField
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabbedPanel2 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel4 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel6 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel7 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel9 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel10 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel12 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel13 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel14 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel16 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel17 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel18 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel3 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel8 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel11 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel19 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel21 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel22 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel23 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel24 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel25 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel26 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel27 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel28 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel5 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel30 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel31 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel32 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel34 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel35 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel36 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel37 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel38 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel39 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel40 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel41 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel42 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel43 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel44 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel45 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.checkHorizen = new System.Windows.Forms.CheckBox();
            this.formListBox = new System.Windows.Forms.ListBox();
            this.CancelProjectBtn = new System.Windows.Forms.Button();
            this.CreateProjectBtn = new System.Windows.Forms.Button();
            this.pageInfoBox = new System.Windows.Forms.TextBox();
            this.UseSampleBtn = new System.Windows.Forms.Button();
            this.tabControlEx1 = new BCGSoft.Controls.TabStrip.TabControlEx();
            this.tabbedPanel1 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabItem1 = new BCGSoft.Controls.TabStrip.TabItem();
            this.tabbedPanel15 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel29 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel33 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel46 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel48 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel49 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabControlEx4 = new BCGSoft.Controls.TabStrip.TabControlEx();
            this.tabpanel = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.preview = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tabItem4 = new BCGSoft.Controls.TabStrip.TabItem();
            this.tabbedPanel50 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel51 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel52 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel54 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel55 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel56 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.RecentProejctBtn = new System.Windows.Forms.Button();
            this.OpenProjectBtn = new System.Windows.Forms.Button();
            this.tabControlEx2 = new BCGSoft.Controls.TabStrip.TabControlEx();
            this.tabbedPanel57 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.recentProjectListBox = new System.Windows.Forms.ListBox();
            this.tabItem2 = new BCGSoft.Controls.TabStrip.TabItem();
            this.tabbedPanel20 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel47 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel58 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            this.tabbedPanel59 = new BCGSoft.Controls.TabStrip.TabbedPanel();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).BeginInit();
            this.tabControlEx1.SuspendLayout();
            this.tabbedPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx4)).BeginInit();
            this.tabControlEx4.SuspendLayout();
            this.tabpanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx2)).BeginInit();
            this.tabControlEx2.SuspendLayout();
            this.tabbedPanel57.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabbedPanel2
            // 
            this.tabbedPanel2.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel2.Name = "tabbedPanel2";
            this.tabbedPanel2.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel2.TabIndex = 0;
            // 
            // tabbedPanel4
            // 
            this.tabbedPanel4.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel4.Name = "tabbedPanel4";
            this.tabbedPanel4.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel4.TabIndex = 0;
            // 
            // tabbedPanel6
            // 
            this.tabbedPanel6.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel6.Name = "tabbedPanel6";
            this.tabbedPanel6.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel6.TabIndex = 0;
            // 
            // tabbedPanel7
            // 
            this.tabbedPanel7.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel7.Name = "tabbedPanel7";
            this.tabbedPanel7.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel7.TabIndex = 0;
            // 
            // tabbedPanel9
            // 
            this.tabbedPanel9.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel9.Name = "tabbedPanel9";
            this.tabbedPanel9.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel9.TabIndex = 0;
            // 
            // tabbedPanel10
            // 
            this.tabbedPanel10.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel10.Name = "tabbedPanel10";
            this.tabbedPanel10.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel10.TabIndex = 0;
            // 
            // tabbedPanel12
            // 
            this.tabbedPanel12.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel12.Name = "tabbedPanel12";
            this.tabbedPanel12.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel12.TabIndex = 0;
            // 
            // tabbedPanel13
            // 
            this.tabbedPanel13.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel13.Name = "tabbedPanel13";
            this.tabbedPanel13.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel13.TabIndex = 0;
            // 
            // tabbedPanel14
            // 
            this.tabbedPanel14.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel14.Name = "tabbedPanel14";
            this.tabbedPanel14.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel14.TabIndex = 0;
            // 
            // tabbedPanel16
            // 
            this.tabbedPanel16.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel16.Name = "tabbedPanel16";
            this.tabbedPanel16.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel16.TabIndex = 0;
            // 
            // tabbedPanel17
            // 
            this.tabbedPanel17.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel17.Name = "tabbedPanel17";
            this.tabbedPanel17.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel17.TabIndex = 0;
            // 
            // tabbedPanel18
            // 
            this.tabbedPanel18.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel18.Name = "tabbedPanel18";
            this.tabbedPanel18.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel18.TabIndex = 0;
            // 
            // tabbedPanel3
            // 
            this.tabbedPanel3.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel3.Name = "tabbedPanel3";
            this.tabbedPanel3.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel3.TabIndex = 0;
            // 
            // tabbedPanel8
            // 
            this.tabbedPanel8.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel8.Name = "tabbedPanel8";
            this.tabbedPanel8.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel8.TabIndex = 0;
            // 
            // tabbedPanel11
            // 
            this.tabbedPanel11.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel11.Name = "tabbedPanel11";
            this.tabbedPanel11.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel11.TabIndex = 0;
            // 
            // tabbedPanel19
            // 
            this.tabbedPanel19.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel19.Name = "tabbedPanel19";
            this.tabbedPanel19.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel19.TabIndex = 0;
            // 
            // tabbedPanel21
            // 
            this.tabbedPanel21.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel21.Name = "tabbedPanel21";
            this.tabbedPanel21.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel21.TabIndex = 0;
            // 
            // tabbedPanel22
            // 
            this.tabbedPanel22.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel22.Name = "tabbedPanel22";
            this.tabbedPanel22.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel22.TabIndex = 0;
            // 
            // tabbedPanel23
            // 
            this.tabbedPanel23.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel23.Name = "tabbedPanel23";
            this.tabbedPanel23.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel23.TabIndex = 0;
            // 
            // tabbedPanel24
            // 
            this.tabbedPanel24.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel24.Name = "tabbedPanel24";
            this.tabbedPanel24.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel24.TabIndex = 0;
            // 
            // tabbedPanel25
            // 
            this.tabbedPanel25.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel25.Name = "tabbedPanel25";
            this.tabbedPanel25.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel25.TabIndex = 0;
            // 
            // tabbedPanel26
            // 
            this.tabbedPanel26.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel26.Name = "tabbedPanel26";
            this.tabbedPanel26.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel26.TabIndex = 0;
            // 
            // tabbedPanel27
            // 
            this.tabbedPanel27.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel27.Name = "tabbedPanel27";
            this.tabbedPanel27.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel27.TabIndex = 0;
            // 
            // tabbedPanel28
            // 
            this.tabbedPanel28.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel28.Name = "tabbedPanel28";
            this.tabbedPanel28.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel28.TabIndex = 0;
            // 
            // tabbedPanel5
            // 
            this.tabbedPanel5.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel5.Name = "tabbedPanel5";
            this.tabbedPanel5.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel5.TabIndex = 0;
            // 
            // tabbedPanel30
            // 
            this.tabbedPanel30.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel30.Name = "tabbedPanel30";
            this.tabbedPanel30.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel30.TabIndex = 0;
            // 
            // tabbedPanel31
            // 
            this.tabbedPanel31.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel31.Name = "tabbedPanel31";
            this.tabbedPanel31.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel31.TabIndex = 0;
            // 
            // tabbedPanel32
            // 
            this.tabbedPanel32.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel32.Name = "tabbedPanel32";
            this.tabbedPanel32.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel32.TabIndex = 0;
            // 
            // tabbedPanel34
            // 
            this.tabbedPanel34.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel34.Name = "tabbedPanel34";
            this.tabbedPanel34.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel34.TabIndex = 0;
            // 
            // tabbedPanel35
            // 
            this.tabbedPanel35.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel35.Name = "tabbedPanel35";
            this.tabbedPanel35.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel35.TabIndex = 0;
            // 
            // tabbedPanel36
            // 
            this.tabbedPanel36.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel36.Name = "tabbedPanel36";
            this.tabbedPanel36.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel36.TabIndex = 0;
            // 
            // tabbedPanel37
            // 
            this.tabbedPanel37.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel37.Name = "tabbedPanel37";
            this.tabbedPanel37.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel37.TabIndex = 0;
            // 
            // tabbedPanel38
            // 
            this.tabbedPanel38.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel38.Name = "tabbedPanel38";
            this.tabbedPanel38.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel38.TabIndex = 0;
            // 
            // tabbedPanel39
            // 
            this.tabbedPanel39.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel39.Name = "tabbedPanel39";
            this.tabbedPanel39.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel39.TabIndex = 0;
            // 
            // tabbedPanel40
            // 
            this.tabbedPanel40.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel40.Name = "tabbedPanel40";
            this.tabbedPanel40.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel40.TabIndex = 0;
            // 
            // tabbedPanel41
            // 
            this.tabbedPanel41.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel41.Name = "tabbedPanel41";
            this.tabbedPanel41.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel41.TabIndex = 0;
            // 
            // tabbedPanel42
            // 
            this.tabbedPanel42.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel42.Name = "tabbedPanel42";
            this.tabbedPanel42.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel42.TabIndex = 0;
            // 
            // tabbedPanel43
            // 
            this.tabbedPanel43.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel43.Name = "tabbedPanel43";
            this.tabbedPanel43.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel43.TabIndex = 0;
            // 
            // tabbedPanel44
            // 
            this.tabbedPanel44.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel44.Name = "tabbedPanel44";
            this.tabbedPanel44.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel44.TabIndex = 0;
            // 
            // tabbedPanel45
            // 
            this.tabbedPanel45.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel45.Name = "tabbedPanel45";
            this.tabbedPanel45.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel45.TabIndex = 0;
            // 
            // checkHorizen
            // 
            this.checkHorizen.AutoSize = true;
            this.checkHorizen.Location = new System.Drawing.Point(413, 360);
            this.checkHorizen.Name = "checkHorizen";
            this.checkHorizen.Size = new System.Drawing.Size(72, 16);
            this.checkHorizen.TabIndex = 23;
            this.checkHorizen.Text = "가로용지";
            this.checkHorizen.UseVisualStyleBackColor = true;
            // 
            // formListBox
            // 
            this.formListBox.FormattingEnabled = true;
            this.formListBox.ItemHeight = 12;
            this.formListBox.Location = new System.Drawing.Point(1, 0);
            this.formListBox.Name = "formListBox";
            this.formListBox.Size = new System.Drawing.Size(213, 208);
            this.formListBox.TabIndex = 0;
            this.formListBox.SelectedIndexChanged += new System.EventHandler(this.formListBox_SelectedIndexChanged);
            this.formListBox.DoubleClick += new System.EventHandler(this.formListBox_DoubleClick);
            // 
            // CancelProjectBtn
            // 
            this.CancelProjectBtn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.CancelProjectBtn.Location = new System.Drawing.Point(347, 380);
            this.CancelProjectBtn.Name = "CancelProjectBtn";
            this.CancelProjectBtn.Size = new System.Drawing.Size(140, 25);
            this.CancelProjectBtn.TabIndex = 18;
            this.CancelProjectBtn.Text = "취소";
            this.CancelProjectBtn.UseVisualStyleBackColor = true;
            this.CancelProjectBtn.Click += new System.EventHandler(this.CancelProjectBtn_Click);
            // 
            // CreateProjectBtn
            // 
            this.CreateProjectBtn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.CreateProjectBtn.Location = new System.Drawing.Point(181, 380);
            this.CreateProjectBtn.Name = "CreateProjectBtn";
            this.CreateProjectBtn.Size = new System.Drawing.Size(140, 25);
            this.CreateProjectBtn.TabIndex = 17;
            this.CreateProjectBtn.Text = "확인";
            this.CreateProjectBtn.UseVisualStyleBackColor = true;
            this.CreateProjectBtn.Click += new System.EventHandler(this.CreateProjectBtn_Click);
            // 
            // pageInfoBox
            // 
            this.pageInfoBox.BackColor = System.Drawing.SystemColors.Window;
            this.pageInfoBox.Location = new System.Drawing.Point(20, 258);
            this.pageInfoBox.Multiline = true;
            this.pageInfoBox.Name = "pageInfoBox";
            this.pageInfoBox.ReadOnly = true;
            this.pageInfoBox.Size = new System.Drawing.Size(213, 97);
            this.pageInfoBox.TabIndex = 15;
            // 
            // UseSampleBtn
            // 
            this.UseSampleBtn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.UseSampleBtn.Location = new System.Drawing.Point(20, 380);
            this.UseSampleBtn.Name = "UseSampleBtn";
            this.UseSampleBtn.Size = new System.Drawing.Size(140, 25);
            this.UseSampleBtn.TabIndex = 16;
            this.UseSampleBtn.Text = "샘플 디자인 이용하기";
            this.UseSampleBtn.UseVisualStyleBackColor = true;
            this.UseSampleBtn.Click += new System.EventHandler(this.UseSampleBtn_Click);
            // 
            // tabControlEx1
            // 
            this.tabControlEx1.ActiveControl = this.tabbedPanel1;
            this.tabControlEx1.ActiveTabBold = false;
            this.tabControlEx1.AlwaysCalcSizeForBoldFont = false;
            this.tabControlEx1.CenterItemContentIfExtraSize = false;
            this.tabControlEx1.ControlAreaBorderColor = System.Drawing.Color.Empty;
            this.tabControlEx1.ControlAreaBorderSize = new System.Windows.Forms.Padding(1);
            this.tabControlEx1.Controls.Add(this.tabbedPanel1);
            this.tabControlEx1.DrawControlAreaBorder = false;
            this.tabControlEx1.FixedItemSize = 60;
            this.tabControlEx1.Layout = default(BCGSoft.Controls.TabStrip.TabStripLayout);
            this.tabControlEx1.Location = new System.Drawing.Point(19, 20);
            this.tabControlEx1.Name = "tabControlEx1";
            this.tabControlEx1.RightImageMargin = 1;
            this.tabControlEx1.Size = new System.Drawing.Size(214, 232);
            this.tabControlEx1.Style = default(BCGSoft.Shared.TabStripStyle);
            this.tabControlEx1.TabAreaPadding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.tabControlEx1.TabCollection.Add(this.tabItem1);
            this.tabControlEx1.TabIndex = 24;
            this.tabControlEx1.TabItemPadding = new System.Windows.Forms.Padding(3, 2, 1, 2);
            this.tabControlEx1.TabStripAlignment = System.Windows.Forms.DockStyle.Top;
            this.tabControlEx1.TextMargin = 2;
            this.tabControlEx1.UseGlobalVisualManager = true;
            this.tabControlEx1.VisualStyle = default(BCGSoft.Visualization.VisualStyle);
            // 
            // tabbedPanel1
            // 
            this.tabbedPanel1.Controls.Add(this.formListBox);
            this.tabbedPanel1.Location = new System.Drawing.Point(0, 20);
            this.tabbedPanel1.Name = "tabbedPanel1";
            this.tabbedPanel1.Size = new System.Drawing.Size(214, 212);
            this.tabbedPanel1.TabIndex = 1;
            // 
            // tabItem1
            // 
            this.tabItem1.ImageLeft = null;
            this.tabItem1.ImageRight = null;
            this.tabItem1.Label = "규격";
            this.tabItem1.RelatedControl = this.tabbedPanel1;
            this.tabItem1.Selected = true;
            this.tabItem1.TextFromControl = true;
            this.tabItem1.TransparentColor = System.Drawing.Color.Empty;
            // 
            // tabbedPanel15
            // 
            this.tabbedPanel15.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel15.Name = "tabbedPanel15";
            this.tabbedPanel15.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel15.TabIndex = 0;
            // 
            // tabbedPanel29
            // 
            this.tabbedPanel29.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel29.Name = "tabbedPanel29";
            this.tabbedPanel29.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel29.TabIndex = 0;
            // 
            // tabbedPanel33
            // 
            this.tabbedPanel33.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel33.Name = "tabbedPanel33";
            this.tabbedPanel33.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel33.TabIndex = 0;
            // 
            // tabbedPanel46
            // 
            this.tabbedPanel46.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel46.Name = "tabbedPanel46";
            this.tabbedPanel46.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel46.TabIndex = 0;
            // 
            // tabbedPanel48
            // 
            this.tabbedPanel48.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel48.Name = "tabbedPanel48";
            this.tabbedPanel48.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel48.TabIndex = 0;
            // 
            // tabbedPanel49
            // 
            this.tabbedPanel49.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel49.Name = "tabbedPanel49";
            this.tabbedPanel49.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel49.TabIndex = 0;
            // 
            // tabControlEx4
            // 
            this.tabControlEx4.ActiveControl = this.tabpanel;
            this.tabControlEx4.ActiveTabBold = false;
            this.tabControlEx4.AlwaysCalcSizeForBoldFont = false;
            this.tabControlEx4.CenterItemContentIfExtraSize = false;
            this.tabControlEx4.ControlAreaBorderColor = System.Drawing.Color.Empty;
            this.tabControlEx4.ControlAreaBorderSize = new System.Windows.Forms.Padding(1);
            this.tabControlEx4.Controls.Add(this.tabpanel);
            this.tabControlEx4.DrawControlAreaBorder = false;
            this.tabControlEx4.FixedItemSize = 60;
            this.tabControlEx4.Layout = default(BCGSoft.Controls.TabStrip.TabStripLayout);
            this.tabControlEx4.Location = new System.Drawing.Point(249, 20);
            this.tabControlEx4.Name = "tabControlEx4";
            this.tabControlEx4.RightImageMargin = 1;
            this.tabControlEx4.Size = new System.Drawing.Size(238, 337);
            this.tabControlEx4.Style = default(BCGSoft.Shared.TabStripStyle);
            this.tabControlEx4.TabAreaPadding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.tabControlEx4.TabCollection.Add(this.tabItem4);
            this.tabControlEx4.TabIndex = 27;
            this.tabControlEx4.TabItemPadding = new System.Windows.Forms.Padding(3, 2, 1, 2);
            this.tabControlEx4.TabStripAlignment = System.Windows.Forms.DockStyle.Top;
            this.tabControlEx4.TextMargin = 2;
            this.tabControlEx4.UseGlobalVisualManager = true;
            this.tabControlEx4.VisualStyle = default(BCGSoft.Visualization.VisualStyle);
            // 
            // tabpanel
            // 
            this.tabpanel.Controls.Add(this.preview);
            this.tabpanel.Controls.Add(this.textBox1);
            this.tabpanel.Location = new System.Drawing.Point(0, 20);
            this.tabpanel.Name = "tabpanel";
            this.tabpanel.Size = new System.Drawing.Size(238, 317);
            this.tabpanel.TabIndex = 1;
            // 
            // preview
            // 
            this.preview.BackColor = System.Drawing.Color.WhiteSmoke;
            this.preview.Location = new System.Drawing.Point(3, 7);
            this.preview.Name = "preview";
            this.preview.Size = new System.Drawing.Size(231, 297);
            this.preview.TabIndex = 1;
            this.preview.Paint += new System.Windows.Forms.PaintEventHandler(this.SelectProductView_Paint);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(238, 314);
            this.textBox1.TabIndex = 0;
            // 
            // tabItem4
            // 
            this.tabItem4.ImageLeft = null;
            this.tabItem4.ImageRight = null;
            this.tabItem4.Label = "미리보기";
            this.tabItem4.RelatedControl = this.tabpanel;
            this.tabItem4.Selected = true;
            this.tabItem4.TextFromControl = true;
            this.tabItem4.TransparentColor = System.Drawing.Color.Empty;
            // 
            // tabbedPanel50
            // 
            this.tabbedPanel50.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel50.Name = "tabbedPanel50";
            this.tabbedPanel50.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel50.TabIndex = 0;
            // 
            // tabbedPanel51
            // 
            this.tabbedPanel51.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel51.Name = "tabbedPanel51";
            this.tabbedPanel51.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel51.TabIndex = 0;
            // 
            // tabbedPanel52
            // 
            this.tabbedPanel52.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel52.Name = "tabbedPanel52";
            this.tabbedPanel52.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel52.TabIndex = 0;
            // 
            // tabbedPanel54
            // 
            this.tabbedPanel54.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel54.Name = "tabbedPanel54";
            this.tabbedPanel54.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel54.TabIndex = 0;
            // 
            // tabbedPanel55
            // 
            this.tabbedPanel55.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel55.Name = "tabbedPanel55";
            this.tabbedPanel55.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel55.TabIndex = 0;
            // 
            // tabbedPanel56
            // 
            this.tabbedPanel56.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel56.Name = "tabbedPanel56";
            this.tabbedPanel56.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel56.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tabControlEx4);
            this.groupBox1.Controls.Add(this.CancelProjectBtn);
            this.groupBox1.Controls.Add(this.checkHorizen);
            this.groupBox1.Controls.Add(this.CreateProjectBtn);
            this.groupBox1.Controls.Add(this.tabControlEx1);
            this.groupBox1.Controls.Add(this.UseSampleBtn);
            this.groupBox1.Controls.Add(this.pageInfoBox);
            this.groupBox1.Location = new System.Drawing.Point(11, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(505, 416);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "새로 만들기";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.RecentProejctBtn);
            this.groupBox2.Controls.Add(this.OpenProjectBtn);
            this.groupBox2.Controls.Add(this.tabControlEx2);
            this.groupBox2.Location = new System.Drawing.Point(528, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(201, 415);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "열기";
            // 
            // RecentProejctBtn
            // 
            this.RecentProejctBtn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.RecentProejctBtn.Location = new System.Drawing.Point(21, 337);
            this.RecentProejctBtn.Name = "RecentProejctBtn";
            this.RecentProejctBtn.Size = new System.Drawing.Size(160, 25);
            this.RecentProejctBtn.TabIndex = 29;
            this.RecentProejctBtn.Text = "최근 프로젝트 열기";
            this.RecentProejctBtn.UseVisualStyleBackColor = true;
            this.RecentProejctBtn.Click += new System.EventHandler(this.RecentProejctBtn_Click);
            // 
            // OpenProjectBtn
            // 
            this.OpenProjectBtn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.OpenProjectBtn.Location = new System.Drawing.Point(21, 379);
            this.OpenProjectBtn.Name = "OpenProjectBtn";
            this.OpenProjectBtn.Size = new System.Drawing.Size(160, 25);
            this.OpenProjectBtn.TabIndex = 28;
            this.OpenProjectBtn.Text = "기존 프로젝트 열기";
            this.OpenProjectBtn.UseVisualStyleBackColor = true;
            this.OpenProjectBtn.Click += new System.EventHandler(this.OpenProjectBtn_Click);
            // 
            // tabControlEx2
            // 
            this.tabControlEx2.ActiveControl = this.tabbedPanel57;
            this.tabControlEx2.ActiveTabBold = false;
            this.tabControlEx2.AlwaysCalcSizeForBoldFont = false;
            this.tabControlEx2.CenterItemContentIfExtraSize = false;
            this.tabControlEx2.ControlAreaBorderColor = System.Drawing.Color.Empty;
            this.tabControlEx2.ControlAreaBorderSize = new System.Windows.Forms.Padding(1);
            this.tabControlEx2.Controls.Add(this.tabbedPanel57);
            this.tabControlEx2.DrawControlAreaBorder = false;
            this.tabControlEx2.FixedItemSize = 60;
            this.tabControlEx2.Layout = default(BCGSoft.Controls.TabStrip.TabStripLayout);
            this.tabControlEx2.Location = new System.Drawing.Point(21, 20);
            this.tabControlEx2.Name = "tabControlEx2";
            this.tabControlEx2.RightImageMargin = 1;
            this.tabControlEx2.Size = new System.Drawing.Size(160, 311);
            this.tabControlEx2.Style = default(BCGSoft.Shared.TabStripStyle);
            this.tabControlEx2.TabAreaPadding = new System.Windows.Forms.Padding(0, 2, 0, 1);
            this.tabControlEx2.TabCollection.Add(this.tabItem2);
            this.tabControlEx2.TabIndex = 0;
            this.tabControlEx2.TabItemPadding = new System.Windows.Forms.Padding(3, 2, 1, 2);
            this.tabControlEx2.TabStripAlignment = System.Windows.Forms.DockStyle.Top;
            this.tabControlEx2.TextMargin = 2;
            this.tabControlEx2.UseGlobalVisualManager = true;
            this.tabControlEx2.VisualStyle = (BCGSoft.Visualization.VisualStyle)6;
            // 
            // tabbedPanel57
            // 
            this.tabbedPanel57.Controls.Add(this.recentProjectListBox);
            this.tabbedPanel57.Location = new System.Drawing.Point(0, 20);
            this.tabbedPanel57.Name = "tabbedPanel57";
            this.tabbedPanel57.Size = new System.Drawing.Size(160, 291);
            this.tabbedPanel57.TabIndex = 1;
            // 
            // recentProjectListBox
            // 
            this.recentProjectListBox.FormattingEnabled = true;
            this.recentProjectListBox.ItemHeight = 12;
            this.recentProjectListBox.Location = new System.Drawing.Point(0, 2);
            this.recentProjectListBox.Name = "recentProjectListBox";
            this.recentProjectListBox.Size = new System.Drawing.Size(160, 280);
            this.recentProjectListBox.TabIndex = 1;
            // 
            // tabItem2
            // 
            this.tabItem2.ImageLeft = null;
            this.tabItem2.ImageRight = null;
            this.tabItem2.Label = "최근 프로젝트";
            this.tabItem2.RelatedControl = this.tabbedPanel57;
            this.tabItem2.Selected = true;
            this.tabItem2.TextFromControl = true;
            this.tabItem2.TransparentColor = System.Drawing.Color.Empty;
            // 
            // tabbedPanel20
            // 
            this.tabbedPanel20.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel20.Name = "tabbedPanel20";
            this.tabbedPanel20.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel20.TabIndex = 0;
            // 
            // tabbedPanel47
            // 
            this.tabbedPanel47.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel47.Name = "tabbedPanel47";
            this.tabbedPanel47.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel47.TabIndex = 0;
            // 
            // tabbedPanel58
            // 
            this.tabbedPanel58.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel58.Name = "tabbedPanel58";
            this.tabbedPanel58.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel58.TabIndex = 0;
            // 
            // tabbedPanel59
            // 
            this.tabbedPanel59.Location = new System.Drawing.Point(0, 0);
            this.tabbedPanel59.Name = "tabbedPanel59";
            this.tabbedPanel59.Size = new System.Drawing.Size(200, 100);
            this.tabbedPanel59.TabIndex = 0;
            // 
            // SelectField
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(740, 440);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectProductView";
            this.Text = "제품 선택하기";
            this.Load += new System.EventHandler(this.SelectProductView_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.SelectProductView_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx1)).EndInit();
            this.tabControlEx1.ResumeLayout(false);
            this.tabbedPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx4)).EndInit();
            this.tabControlEx4.ResumeLayout(false);
            this.tabpanel.ResumeLayout(false);
            this.tabpanel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlEx2)).EndInit();
            this.tabControlEx2.ResumeLayout(false);
            this.tabbedPanel57.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel2;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel4;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel6;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel7;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel9;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel10;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel12;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel13;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel14;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel16;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel17;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel18;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel3;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel8;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel11;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel19;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel21;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel22;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel23;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel24;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel25;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel26;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel27;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel28;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel5;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel30;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel31;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel32;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel34;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel35;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel36;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel37;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel38;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel39;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel40;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel41;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel42;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel43;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel44;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel45;
        private System.Windows.Forms.CheckBox checkHorizen;
        private System.Windows.Forms.ListBox formListBox;
        private System.Windows.Forms.Button CancelProjectBtn;
        private System.Windows.Forms.Button CreateProjectBtn;
        private System.Windows.Forms.TextBox pageInfoBox;
        private System.Windows.Forms.Button UseSampleBtn;
        private BCGSoft.Controls.TabStrip.TabControlEx tabControlEx1;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel1;
        private BCGSoft.Controls.TabStrip.TabItem tabItem1;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel15;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel29;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel33;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel46;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel48;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel49;
        private BCGSoft.Controls.TabStrip.TabControlEx tabControlEx4;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabpanel;
        private BCGSoft.Controls.TabStrip.TabItem tabItem4;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel50;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel51;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel52;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel54;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel55;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel56;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListBox recentProjectListBox;
        private BCGSoft.Controls.TabStrip.TabControlEx tabControlEx2;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel57;
        private BCGSoft.Controls.TabStrip.TabItem tabItem2;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel20;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel47;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel58;
        private BCGSoft.Controls.TabStrip.TabbedPanel tabbedPanel59;
        private System.Windows.Forms.Button RecentProejctBtn;
        private System.Windows.Forms.Button OpenProjectBtn;
        private System.Windows.Forms.Panel preview;
        private System.Windows.Forms.TextBox textBox1;
    }
}
