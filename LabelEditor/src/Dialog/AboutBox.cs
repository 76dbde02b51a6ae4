using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace LabelEditor.Dialog
{
    /// <summary>
    /// 프로그램 정보: 이름, 버전, 로고
    /// </summary>
    public class AboutBox : Form
    {
        private PictureBox pictureLogo;
        private Label labelProduct;
        private Label labelVersion;
        private Button buttonOk;

        public AboutBox()
        {
            InitializeComponent();
            // These run after InitializeComponent so the localized strings replace the fixed
            // Korean texts set there.
            this.Text = Language.about;
            labelProduct.Text = Language.title;
            labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
            buttonOk.Text = Language.ok;
        }

        private void InitializeComponent()
        {
            this.pictureLogo = new PictureBox();
            this.labelProduct = new Label();
            this.labelVersion = new Label();
            this.buttonOk = new Button();
            this.SuspendLayout();
            // 
            // pictureLogo
            // 
            this.pictureLogo.Image = Properties.Resources.goodlabel_logo;
            this.pictureLogo.Location = new Point(12, 12);
            this.pictureLogo.Name = "pictureLogo";
            this.pictureLogo.Size = new Size(300, 100);
            this.pictureLogo.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // labelProduct
            // 
            this.labelProduct.AutoSize = true;
            this.labelProduct.Font = new Font(this.Font, FontStyle.Bold);
            this.labelProduct.Location = new Point(12, 122);
            this.labelProduct.Name = "labelProduct";
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new Point(12, 144);
            this.labelVersion.Name = "labelVersion";
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new Point(237, 140);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "확인";
            // 
            // AboutBox
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonOk;
            this.ClientSize = new Size(324, 175);
            this.Controls.Add(this.pictureLogo);
            this.Controls.Add(this.labelProduct);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
