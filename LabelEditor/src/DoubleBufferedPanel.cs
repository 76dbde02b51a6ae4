using System.Windows.Forms;

namespace LabelEditor
{
	/// <summary>
	/// The scrolling canvas that holds the current label; double buffered so that dragging items does not flicker.
	/// </summary>
	public class DoubleBufferedPanel : Panel
	{
		public DoubleBufferedPanel()
		{
			DoubleBuffered = true;
		}
	}
}
