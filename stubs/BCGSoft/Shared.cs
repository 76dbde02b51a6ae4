// Stand-in for the BCGSoft UI libraries: shared enums, command event types and the plain panels,
// written on Windows Forms from the label editor's use of them. Style-only settings change nothing.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BCGSoft.Shared
{
	[Flags]
	public enum DockEdge { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8 }

	// Built-in image ids; the editor only names "no built-in image".
	public enum IMAGES_IDS { None = -1, IMAGES_IDS_NONE = -1 }

	public enum PendingVisibleState { Visible }

	public enum TabStripStyle { Default }
}

namespace BCGSoft.Visualization
{
	public enum VisualStyle { Default, VS2005 }
}

namespace BCGSoft.Design.Shared
{
	/// <summary>Where a bar sits when the form opens: its row among the bars on its edge.</summary>
	public class CommandBarInfo
	{
		internal readonly bool Floating;
		internal readonly int Row;
		internal readonly BCGSoft.Shared.DockEdge Edge;

		public CommandBarInfo(bool floating, int row, BCGSoft.Shared.DockEdge edge)
		{
			Floating = floating;
			Row = row;
			Edge = edge;
		}
	}
}

namespace BCGSoft.Controls.Shared
{
	public enum CommandButtonVisualState { Default, Normal, Enabled, Hovered, Docked, ImageAndText, Inactive, SmallEnabled }

	public enum CommandPanelHighlightMode { Highlight, Both, Full, ThreeDimension }

	public delegate void ExecuteCommandEventHandler(object sender, ExecuteCommandEventArgs e);

	public class ExecuteCommandEventArgs : EventArgs
	{
		internal ExecuteCommandEventArgs(int commandID)
		{
			CommandID = commandID;
		}

		/// <summary>ID of the button that runs the command.</summary>
		public int CommandID { get; private set; }
	}

	public class PanelEx : Panel
	{
	}

	public class TrackBarEx : TrackBar
	{
		public TrackBarEx()
		{
			AutoSize = false;
		}

		public bool AlwaysContainerMode { get; set; }
		public bool AlwaysSelectOnMouseUp { get; set; }
		public Padding DefaultObjectPadding { get; set; }
		public bool DisableMouseProcessing { get; set; }
		public CommandPanelHighlightMode HighlightMode { get; set; }
		public Rectangle ObjectArea { get; set; }
		public Padding ObjectAreaPadding { get; set; }
		public Control ParentContainer { get; set; }
		public Size PreferredObjectSize { get; set; }
		public bool SizeToObjectArea { get; set; }
		public BCGSoft.Visualization.VisualStyle VisualStyle { get; set; }
	}
}

namespace BCGSoft.Controls.OutlookBar
{
	public class OutlookBarCaption : Label
	{
		public bool AutoWidth { get; set; }
		public bool IsSeparator { get; set; }
		public bool IsStandardCaption { get; set; }
	}
}
