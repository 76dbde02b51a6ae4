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
        /// handled, so the splash paints itself as soon as it becomes visible.
        /// </summary>
        protected override void OnVisibleChanged(System.EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
                Refresh();
        }
    }
}
