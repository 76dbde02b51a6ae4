using System.Drawing;
using System.Windows.Forms;

namespace LabelEditor
{
    /// <summary>
    /// 시작 로고: 주 창을 만드는 동안 화면 가운데에 보인다.
    /// </summary>
    public class Logo : Form
    {
        public Logo()
        {
            Label labelTitle = new Label();
            labelTitle.Dock = DockStyle.Bottom;
            labelTitle.Font = new Font(this.Font.FontFamily, 14, FontStyle.Bold);
            labelTitle.Height = 40;
            labelTitle.Text = Language.title;
            labelTitle.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(labelTitle);
            this.BackgroundImage = Properties.Resources.goodlabel_logo;
            this.BackgroundImageLayout = ImageLayout.Zoom;
            this.BackColor = Color.White;
            this.ClientSize = new Size(400, 200);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Logo";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
        }

        /// <summary>
        /// The main window is built on the same thread right after Show(), before any message is
        /// handled, so the splash handles its own messages once it is on screen, to paint itself.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            if (value)
                Application.DoEvents();
        }
    }
}
