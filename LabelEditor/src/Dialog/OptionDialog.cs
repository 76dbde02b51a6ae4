/*
 * Shows the editor's settings in a dialog and writes changes back to a Settings instance. The
 * constructor sets the thread's UI culture from the stored language and fills every caption
 * through a ResourceManager. The Load event then copies the stored values into the controls. Each
 * control's handler writes its change into setting as the user edits. OK stores everything with
 * Save and closes, Cancel closes without calling Save, and every close re-enables the window
 * passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using LabelEditor.Properties;
using LabelEditor.Dialog;
using System.Resources;

namespace LabelEditor.Dialog
{
    public class OptionDialog : Form
    {
        /// <summary>
        /// Only re-enabled here, in OptionDialog_FormClosing; this class never disables it.
        /// </summary>
        private Form mainForm;
        /// <summary>
        /// Set by the caller; its labelPageInfo.ID is what becomes the default paper.
        /// </summary>
        public PageObject pageOb { get; set; }

        /// <summary>
        /// Handlers write into this instance as controls change, but only buttonOk_Click persists
        /// it.
        /// </summary>
        private Settings setting = new Settings();
        /// <summary>
        /// getLang reads through this, so it must be assigned before any caption is set.
        /// </summary>
        private ResourceManager resourceManager;

        /// <summary>
        /// One culture per stored Lang code; the code "cn" maps to zh-CN, not to a "cn" culture.
        /// </summary>
        private System.Globalization.CultureInfo koCulture = new System.Globalization.CultureInfo("ko-KR");
        private System.Globalization.CultureInfo enCulture = new System.Globalization.CultureInfo("en-US");
        private System.Globalization.CultureInfo zhCulture = new System.Globalization.CultureInfo("zh-CN");

        private IContainer components;
        private Label label1;
        private NumericUpDown numericMaxUndoNum;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private CheckBox checkViewSelectDesign;
        private TabPage tabPage2;
        private Label label3;
        private Button btnOpenSavePathDlg;
        private TextBox textBoxSavePath;
        private Label label2;
        private Button btnOpenSamplePathDlg;
        private TextBox textBoxSamplePath;
        private Label label5;
        private Button buttonCurDefaultPage;
        private Label label7;
        private Button buttonDisposeCurDefault;
        private Label labelDefaultPaper;
        private Button buttonOk;
        private Button buttonCancel;
        private Label label4;
        private ComboBox comboBoxLang;

        /// <summary>
        /// 언어를 구현하는 부분
        /// </summary>
        private void UpdateUI()
        {
            // The culture is set before any getLang call because ResourceManager.GetString looks
            // up text for the current UI culture. An unknown Lang leaves the culture unchanged.
            if (setting.Lang == "ko") {
                System.Threading.Thread.CurrentThread.CurrentUICulture = koCulture;
            } else if (setting.Lang == "en") { 
                System.Threading.Thread.CurrentThread.CurrentUICulture = enCulture;
            }
            if (setting.Lang == "cn") {
                System.Threading.Thread.CurrentThread.CurrentUICulture = zhCulture;
            }
            
            // Captions are read once here, so a language picked in comboBoxLang shows only the
            // next time the dialog is constructed.
            this.Text = getLang("option");
            tabPage1.Text = getLang("edit");
            tabPage2.Text = getLang("path");
            label1.Text = getLang("maxUndo");
            checkViewSelectDesign.Text = getLang("showSelect");
            buttonCurDefaultPage.Text = getLang("makeDefault");
            buttonDisposeCurDefault.Text = getLang("clearDefault");

            // This shows the empty placeholder, and OptionDialog_Load replaces it with the stored
            // paper.
            labelDefaultPaper.Text = getLang("defaultPaper") + " : (" + getLang("empty") + ")";
            label7.Text = "※ " + getLang("msgDefault");

            buttonOk.Text = getLang("ok");
            buttonCancel.Text = getLang("cancel");
            label2.Text = getLang("pathSave");
            label3.Text = getLang("pathSample");
        }

        /// <summary>
        /// Because null plus "" is "", a missing key yields an empty caption rather than null.
        /// </summary>
        private string getLang(string name)
        {
            return getLang(name, "");
        }

        /// <summary>
        /// A missing resource key gives null, and null plus append is just append, so the control
        /// shows only the suffix.
        /// </summary>
        private string getLang(string name, string append)
        {
            return resourceManager.GetString(name) + append;
        }

        public OptionDialog(Form mainForm)
        {
            // The controls must exist and resourceManager must be set before UpdateUI assigns
            // their texts.
            InitializeComponent();
            // Looks up the "LabelEditor.Language" resources in this assembly, with
            // culture-specific text chosen by CurrentUICulture.
            resourceManager = new ResourceManager("LabelEditor.Language", System.Reflection.Assembly.GetExecutingAssembly());
            this.mainForm = mainForm;
            // Runs before Load, so Load can overwrite the captions that depend on stored values.
            UpdateUI();
        }

        /// <summary>
        /// Setting Checked and Value below raises CheckedChanged and ValueChanged when the value
        /// differs, which writes the same value straight back into setting.
        /// </summary>
        private void OptionDialog_Load(object sender, EventArgs e)
        {
            // The indexes 0, 1 and 2 follow the order of comboBoxLang's items; any other Lang
            // value leaves nothing selected.
            if(setting.Lang == "ko") {
                comboBoxLang.SelectedIndex = 0;
            } else if(setting.Lang == "en"){
                comboBoxLang.SelectedIndex = 1;
            } else if (setting.Lang == "cn") {
                comboBoxLang.SelectedIndex = 2;
            }

            // The literal string "null", not a null reference, marks that no default paper is set;
            // buttonDisposeCurDefault_Click writes the same marker.
            if (setting.DefaultPaper.Equals("null"))
            {
                labelDefaultPaper.Text = getLang("defaultPaper") + " : (" + getLang("empty") + ")";
            }
            else
            {
                labelDefaultPaper.Text = getLang("defaultPaper") + " : " + setting.DefaultPaper;
            }

            // Checked mirrors the stored flag; the stored value could just as well be assigned
            // directly.
            if (setting.ViewSelectDesign == true)
            {
                checkViewSelectDesign.Checked = true;
            }
            else
            {
                checkViewSelectDesign.Checked = false;
            }

            // A null stored path leaves the box empty, and OK then stores the box's empty text.
            textBoxSamplePath.Text = setting.SamplePath;
            textBoxSavePath.Text = setting.SavePath;

            // NumericUpDown throws if the stored undo limit falls outside its Minimum and Maximum,
            // which are left at their defaults of 0 and 100.
            numericMaxUndoNum.Value = Convert.ToDecimal(setting.MaxUndoNum);
        }

        /// <summary>
        /// Example: with "中文" selected, index 2 stores "cn", and the next UpdateUI sets zh-CN. The
        /// DropDownList style limits SelectedIndex to -1, 0, 1 or 2.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // With nothing selected, Lang keeps its previous value.
            if (comboBoxLang.SelectedIndex == 0)
            {
                setting.Lang = "ko";
            } 
            else if (comboBoxLang.SelectedIndex == 1) 
            {
                setting.Lang = "en";
            } 
            else if (comboBoxLang.SelectedIndex == 2) 
            {
                setting.Lang = "cn";
            }

            // The folders as the boxes show them, picked or typed.
            setting.SavePath = textBoxSavePath.Text;
            setting.SamplePath = textBoxSamplePath.Text;
            // Save comes before Close so the values are stored before FormClosing runs.
            setting.Save();
            DialogResult = DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Writes to setting as the value changes, but storage only happens when buttonOk_Click
        /// calls Save; Cancel leaves the stored values as they were.
        /// </summary>
        private void numericMaxUndoNum_ValueChanged(object sender, EventArgs e)
        {
            // The control is left at 0 decimal places, so its value is a whole number from 0 to
            // 100 and converts without loss.
            setting.MaxUndoNum = Convert.ToInt32(numericMaxUndoNum.Value);
        }

        private void buttonCurDefaultPage_Click(object sender, EventArgs e)
        {
            // Without an open page there is no ID to store, so the button does nothing.
            if(pageOb == null) return;
            // The label changes at once, but the ID is stored only if OK is pressed.
            setting.DefaultPaper = pageOb.labelPageInfo.ID;
            labelDefaultPaper.Text = getLang("defaultPaper") + " : " + pageOb.labelPageInfo.ID;
        }

        private void buttonDisposeCurDefault_Click(object sender, EventArgs e)
        {
            // The same "null" marker that OptionDialog_Load tests for.
            setting.DefaultPaper = "null";
            labelDefaultPaper.Text = getLang("defaultPaper") + " : (" + getLang("empty") + ")";
        }

        private void btnOpenSavePathDlg_Click(object sender, EventArgs e)
        {
            // using disposes the folder dialog whether or not a folder was picked.
            using (FolderBrowserDialog folderDialog = new FolderBrowserDialog())
            {
                if (folderDialog.ShowDialog() == DialogResult.OK)
                {
                    // The box shows the folder picked; buttonOk_Click stores what the box holds.
                    textBoxSavePath.Text = folderDialog.SelectedPath;
                    setting.SavePath = folderDialog.SelectedPath;
                }
            }
        }

        private void btnOpenSamplePathDlg_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderDialog = new FolderBrowserDialog())
            {
                if (folderDialog.ShowDialog() == DialogResult.OK)
                {
                    // buttonOk_Click later stores the box text, so an edit typed after picking
                    // wins.
                    textBoxSamplePath.Text = folderDialog.SelectedPath;
                    setting.SamplePath = folderDialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Keeps setting in step with the box, including the change made during Load.
        /// </summary>
        private void checkViewSelectDesign_CheckedChanged(object sender, EventArgs e)
        {
            if (checkViewSelectDesign.Checked == true)
            {
                setting.ViewSelectDesign = true;
            }
            else
            {
                setting.ViewSelectDesign = false;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel and makes it the
            // CancelButton, so Escape ends up here as well.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// This runs on OK, on Cancel and on any other close, so the main window is re-enabled on
        /// every path.
        /// </summary>
        private void OptionDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            mainForm.Enabled = true;
        }

        /// <summary>
        /// Frees designer components, if any, before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with Korean default captions, which UpdateUI replaces. The order of
        /// comboBoxLang's items defines the 0, 1 and 2 indexes used in Load and OK. AcceptButton
        /// makes Enter press OK. ControlBox is off, so the window has no title-bar close button.
        /// BeginInit/EndInit and the Suspend/Resume layout pairs hold back layout until every
        /// property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.numericMaxUndoNum = new NumericUpDown();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.label7 = new Label();
            this.buttonDisposeCurDefault = new Button();
            this.labelDefaultPaper = new Label();
            this.buttonCurDefaultPage = new Button();
            this.label5 = new Label();
            this.checkViewSelectDesign = new CheckBox();
            this.tabPage2 = new TabPage();
            this.btnOpenSamplePathDlg = new Button();
            this.textBoxSamplePath = new TextBox();
            this.label3 = new Label();
            this.btnOpenSavePathDlg = new Button();
            this.textBoxSavePath = new TextBox();
            this.label2 = new Label();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.label4 = new Label();
            this.comboBoxLang = new ComboBox();
            ((ISupportInitialize)(this.numericMaxUndoNum)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(109, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "최대 실행취소 횟수";
            // 
            // numericMaxUndoNum
            // 
            this.numericMaxUndoNum.Location = new Point(11, 23);
            this.numericMaxUndoNum.Name = "numericMaxUndoNum";
            this.numericMaxUndoNum.Size = new Size(82, 21);
            this.numericMaxUndoNum.TabIndex = 2;
            this.numericMaxUndoNum.ValueChanged += new EventHandler(this.numericMaxUndoNum_ValueChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(390, 181);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.buttonDisposeCurDefault);
            this.tabPage1.Controls.Add(this.labelDefaultPaper);
            this.tabPage1.Controls.Add(this.buttonCurDefaultPage);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.checkViewSelectDesign);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.numericMaxUndoNum);
            this.tabPage1.Location = new Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(8);
            this.tabPage1.Size = new Size(382, 156);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "편집";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.Location = new Point(129, 108);
            this.label7.Name = "label7";
            this.label7.Size = new Size(249, 42);
            this.label7.TabIndex = 8;
            this.label7.Text = "※ 기본용지를 설정할 경우 프로그램 실행 시\r\n    용지선택을 하지 않아도 됩니다.";
            // 
            // buttonDisposeCurDefault
            // 
            this.buttonDisposeCurDefault.Location = new Point(11, 118);
            this.buttonDisposeCurDefault.Name = "buttonDisposeCurDefault";
            this.buttonDisposeCurDefault.Size = new Size(109, 23);
            this.buttonDisposeCurDefault.TabIndex = 7;
            this.buttonDisposeCurDefault.Text = "기본용지 해제";
            this.buttonDisposeCurDefault.UseVisualStyleBackColor = true;
            this.buttonDisposeCurDefault.Click += new EventHandler(this.buttonDisposeCurDefault_Click);
            // 
            // labelDefaultPaper
            // 
            this.labelDefaultPaper.AutoSize = true;
            this.labelDefaultPaper.Location = new Point(132, 80);
            this.labelDefaultPaper.Name = "labelDefaultPaper";
            this.labelDefaultPaper.Size = new Size(99, 12);
            this.labelDefaultPaper.TabIndex = 6;
            this.labelDefaultPaper.Text = "기본용지 : (없음)";
            // 
            // buttonCurDefaultPage
            // 
            this.buttonCurDefaultPage.Location = new Point(11, 73);
            this.buttonCurDefaultPage.Name = "buttonCurDefaultPage";
            this.buttonCurDefaultPage.Size = new Size(109, 39);
            this.buttonCurDefaultPage.TabIndex = 5;
            this.buttonCurDefaultPage.Text = "편집중인 용지를\r\n기본용지로 지정";
            this.buttonCurDefaultPage.UseVisualStyleBackColor = true;
            this.buttonCurDefaultPage.Click += new EventHandler(this.buttonCurDefaultPage_Click);
            // 
            // label5
            // 
            this.label5.BorderStyle = BorderStyle.Fixed3D;
            this.label5.Location = new Point(11, 58);
            this.label5.Margin = new Padding(3, 10, 3, 10);
            this.label5.Name = "label5";
            this.label5.Size = new Size(360, 2);
            this.label5.TabIndex = 4;
            // 
            // checkViewSelectDesign
            // 
            this.checkViewSelectDesign.Location = new Point(132, 16);
            this.checkViewSelectDesign.Name = "checkViewSelectDesign";
            this.checkViewSelectDesign.Size = new Size(239, 35);
            this.checkViewSelectDesign.TabIndex = 3;
            this.checkViewSelectDesign.Text = "프로그램 실행 시 용지선택 보여주기";
            this.checkViewSelectDesign.UseVisualStyleBackColor = true;
            this.checkViewSelectDesign.CheckedChanged += new EventHandler(this.checkViewSelectDesign_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnOpenSamplePathDlg);
            this.tabPage2.Controls.Add(this.textBoxSamplePath);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.btnOpenSavePathDlg);
            this.tabPage2.Controls.Add(this.textBoxSavePath);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Location = new Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(8);
            this.tabPage2.Size = new Size(382, 156);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "경로";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnOpenSamplePathDlg
            // 
            this.btnOpenSamplePathDlg.Location = new Point(346, 100);
            this.btnOpenSamplePathDlg.Name = "btnOpenSamplePathDlg";
            this.btnOpenSamplePathDlg.Size = new Size(25, 21);
            this.btnOpenSamplePathDlg.TabIndex = 5;
            this.btnOpenSamplePathDlg.Text = "...";
            this.btnOpenSamplePathDlg.UseVisualStyleBackColor = true;
            this.btnOpenSamplePathDlg.Click += new EventHandler(this.btnOpenSamplePathDlg_Click);
            // 
            // textBoxSamplePath
            // 
            this.textBoxSamplePath.Location = new Point(11, 101);
            this.textBoxSamplePath.Margin = new Padding(3, 3, 3, 15);
            this.textBoxSamplePath.Name = "textBoxSamplePath";
            this.textBoxSamplePath.Size = new Size(329, 21);
            this.textBoxSamplePath.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(11, 86);
            this.label3.Name = "label3";
            this.label3.Size = new Size(93, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "샘플디자인 경로";
            // 
            // btnOpenSavePathDlg
            // 
            this.btnOpenSavePathDlg.Location = new Point(346, 36);
            this.btnOpenSavePathDlg.Name = "btnOpenSavePathDlg";
            this.btnOpenSavePathDlg.Size = new Size(25, 21);
            this.btnOpenSavePathDlg.TabIndex = 2;
            this.btnOpenSavePathDlg.Text = "...";
            this.btnOpenSavePathDlg.UseVisualStyleBackColor = true;
            this.btnOpenSavePathDlg.Click += new EventHandler(this.btnOpenSavePathDlg_Click);
            // 
            // textBoxSavePath
            // 
            this.textBoxSavePath.Location = new Point(11, 37);
            this.textBoxSavePath.Margin = new Padding(3, 3, 3, 15);
            this.textBoxSavePath.Name = "textBoxSavePath";
            this.textBoxSavePath.Size = new Size(329, 21);
            this.textBoxSavePath.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(11, 22);
            this.label2.Name = "label2";
            this.label2.Size = new Size(57, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "저장 경로";
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new Point(243, 199);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 4;
            this.buttonOk.Text = "확인";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(324, 199);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "취소";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(14, 204);
            this.label4.Name = "label4";
            this.label4.Size = new Size(125, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "언어/Language/语言:";
            // 
            // comboBoxLang
            // 
            this.comboBoxLang.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxLang.FormattingEnabled = true;
            this.comboBoxLang.Items.AddRange(new object[] {
            "한국어",
            "English",
            "中文"});
            this.comboBoxLang.Location = new Point(140, 200);
            this.comboBoxLang.Name = "comboBoxLang";
            this.comboBoxLang.Size = new Size(80, 20);
            this.comboBoxLang.TabIndex = 6;
            // 
            // OptionDialog
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLight;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(411, 232);
            this.ControlBox = false;
            this.Controls.Add(this.comboBoxLang);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "OptionDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = " 환경설정";
            this.Load += new EventHandler(this.OptionDialog_Load);
            this.FormClosing += new FormClosingEventHandler(this.OptionDialog_FormClosing);
            ((ISupportInitialize)(this.numericMaxUndoNum)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
