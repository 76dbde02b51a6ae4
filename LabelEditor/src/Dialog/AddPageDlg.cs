using System;
using System.Drawing;
using System.Windows.Forms;

namespace LabelEditor.Dialog
{
    /// <summary>
    /// 페이지 추가: 추가할 페이지 수를 묻는다.
    /// </summary>
    public class AddPageDlg : Form
    {
        /// <summary>
        /// 추가할 페이지 수 (OK일 때)
        /// </summary>
        public int m_iPage = 1;

        private Label labelPageNum;
        private NumericUpDown numericPage;
        private Button buttonOk;
        private Button buttonCancel;

        public AddPageDlg()
        {
            InitializeComponent();
            this.Text = Language.pageAdd;
            labelPageNum.Text = Language.AddPageNum;
            buttonOk.Text = Language.ok;
            buttonCancel.Text = Language.cancel;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Value is a decimal limited to 1..100 by the designer, so the cast never yields zero
            // or overflows.
            m_iPage = (int)numericPage.Value;
            // buttonOk has no designer DialogResult, so it is set here; Cancel leaves m_iPage
            // unchanged.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.labelPageNum = new Label();
            this.numericPage = new NumericUpDown();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericPage)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPageNum
            // 
            this.labelPageNum.AutoSize = true;
            this.labelPageNum.Location = new Point(12, 16);
            this.labelPageNum.Name = "labelPageNum";
            this.labelPageNum.Text = "추가할 페이지 수";
            // 
            // numericPage
            // 
            this.numericPage.Location = new Point(130, 12);
            this.numericPage.Minimum = 1;
            this.numericPage.Maximum = 100;
            this.numericPage.Name = "numericPage";
            this.numericPage.Size = new Size(60, 21);
            this.numericPage.TabIndex = 0;
            this.numericPage.Value = 1;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new Point(34, 46);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "확인";
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(115, 46);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "취소";
            // 
            // AddPageDlg
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(204, 81);
            this.Controls.Add(this.labelPageNum);
            this.Controls.Add(this.numericPage);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddPageDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "페이지 추가";
            ((System.ComponentModel.ISupportInitialize)(this.numericPage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
