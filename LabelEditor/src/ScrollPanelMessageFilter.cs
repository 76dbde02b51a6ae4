using System.Drawing;
using System.Windows.Forms;

namespace LabelEditor
{
	/// <summary>
	/// Scrolls the given panel with the mouse wheel while the cursor is over it, whichever control has the focus.
	/// </summary>
	public class ScrollPanelMessageFilter : IMessageFilter
	{
		private const int WM_MOUSEWHEEL = 0x020A;
		private Panel panel;

		public ScrollPanelMessageFilter(Panel panel)
		{
			this.panel = panel;
		}

		public bool PreFilterMessage(ref Message m)
		{
			if (m.Msg != WM_MOUSEWHEEL || !panel.Visible || !panel.RectangleToScreen(panel.ClientRectangle).Contains(Cursor.Position))
				return false;
			// The wheel delta is the high word of WParam: 120 a notch, positive away from the user (scrolls up).
			int delta = (short)((m.WParam.ToInt64() >> 16) & 0xFFFF);
			Point pos = panel.AutoScrollPosition;
			panel.AutoScrollPosition = new Point(-pos.X, -pos.Y - delta);
			return true;
		}
	}
}
