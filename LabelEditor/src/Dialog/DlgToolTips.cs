using System;
using System.Drawing;
using System.Windows.Forms;

namespace LabelEditor.Dialog
{
    /// <summary>
    /// 사용 도움말: 프로그램을 시작할 때마다 한 번 보여 준다.
    /// </summary>
    public class DlgToolTips : Form
    {
        private Label labelTip;
        private Button buttonClose;

        public DlgToolTips()
        {
            InitializeComponent();
            this.Text = Language.help;
            // Looked up by key rather than a typed property, so a renamed resource fails only at
            // run time.
            labelTip.Text = Language.ResourceManager.GetString("tipText");
            buttonClose.Text = Language.close;
        }

        private void InitializeComponent()
        {
            this.labelTip = new Label();
            this.buttonClose = new Button();
            this.SuspendLayout();
            // 
            // labelTip
            // 
            this.labelTip.Location = new Point(12, 12);
            this.labelTip.Name = "labelTip";
            this.labelTip.Size = new Size(336, 110);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.OK;
            this.buttonClose.Location = new Point(273, 128);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "닫기";
            // 
            // DlgToolTips
            // 
            this.AcceptButton = this.buttonClose;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(360, 163);
            this.Controls.Add(this.labelTip);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgToolTips";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
