// Stand-in for the BCGSoft docking panes and status bar, written on plain Windows Forms: the panes of
// a DockManager form a fixed column on the left of its form (first pane on top, the last one filling
// the rest), and the status bar is a StatusStrip with one label per pane.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BCGSoft.Shared;

namespace BCGSoft.ControlBars
{
	public enum DockingStyle { Auto2003 }

	public enum OverlapAutoHideButtonsType { None }

	public class DockManager : Component, ISupportInitialize
	{
		private bool built;

		public DockManager()
		{
			DockedBars = new DockingPaneCollection();
		}

		public DockEdge AutoHideEdges { get; set; }
		public bool DisableAdjustLayout { get; set; }
		public DockingPaneCollection DockedBars { get; private set; }
		public DockingStyle DockingType { get; set; }
		public bool EnableWindowPositionMenu { get; set; }
		public Rectangle InnerDockingBounds { get; set; }
		/// <summary>Saved layout of the original library; not read here.</summary>
		public MemoryStream LayoutStream { get; set; }
		public OverlapAutoHideButtonsType OverlapAutoHideButtons { get; set; }
		public Form ParentForm { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			if (built || ParentForm == null || DockedBars.Count == 0)
				return;
			built = true;
			Panel column = new Panel();
			column.Dock = DockStyle.Left;
			column.Width = DockedBars[0].Width;
			// A control added later is docked first: the last pane goes in first and fills the rest.
			for (int i = DockedBars.Count - 1; i >= 0; i--)
			{
				DockingPane pane = DockedBars[i];
				column.Controls.Add(pane);
				pane.Dock = i == DockedBars.Count - 1 ? DockStyle.Fill : DockStyle.Top;
			}
			ParentForm.Controls.Add(column);
			column.BringToFront(); // inside the bars and the status bar
		}
	}

	public class DockingPaneCollection : Collection<DockingPane>
	{
	}

	/// <summary>A docked tool window showing the control given to AddControl.</summary>
	public class DockingPane : Panel
	{
		public bool CanAutoHide { get; set; }
		public bool CanClose { get; set; }
		public bool CanFloat { get; set; }
		public int CaptionHeight { get; set; }
		public DockManager DockManager { get; set; }
		public Padding EmbeddedControlBorder { get; set; }
		public Padding EmbeddedControlPadding { get; set; }
		public Padding PaneBorder { get; set; }
		public Image PaneImage { get; set; }
		public Toolbar Toolbar { get; set; }
		public Color TransparentColor { get; set; }
		public PendingVisibleState VisibleState { get; set; }
		public bool VisibleTab { get; set; }

		public void AddControl(Control control)
		{
			control.Dock = DockStyle.Fill;
			Controls.Add(control);
		}
	}

	public class StatusBarControl : StatusStrip
	{
		public StatusBarControl()
		{
			Panels = new StatusBarPaneCollection(this);
			AutoSize = false; // keeps the height the form gives it
			Height = 23;
		}

		public StatusBarPaneCollection Panels { get; private set; }
	}

	public class StatusBarPaneCollection : Collection<StatusBarPaneInfo>
	{
		private readonly StatusBarControl bar;

		internal StatusBarPaneCollection(StatusBarControl bar)
		{
			this.bar = bar;
		}

		protected override void InsertItem(int index, StatusBarPaneInfo pane)
		{
			base.InsertItem(index, pane);
			bar.Items.Insert(index, pane.label);
		}
	}

	/// <summary>One pane of the status bar: a label MinPaneWidth wide, or taking the rest when Stretch.</summary>
	public class StatusBarPaneInfo
	{
		internal readonly ToolStripStatusLabel label = new ToolStripStatusLabel();

		public StatusBarPaneInfo()
		{
			label.AutoSize = false;
			label.Height = 17;
			label.TextAlign = ContentAlignment.MiddleLeft;
		}

		public Color BackColor { get; set; }
		public string DefaultPanelText { get; set; }
		public int ID { get; set; }
		public ImageList Images { get; set; }
		public StatusBarPanelStyle PanelStyle { get; set; }
		public StatusBarControl ParentStatusBar { get; set; }
		public Color ProgressColor { get; set; }
		public Color ProgressDestColor { get; set; }
		public bool ProgressText { get; set; }
		public Color ProgressTextColor { get; set; }
		public Rectangle Rect { get; set; }
		public Color TextColor { get; set; }
		public string TooltipText { get; set; }

		public int MinPaneWidth
		{
			get { return label.Width; }
			set { label.Width = value; }
		}

		public bool Stretch
		{
			get { return label.Spring; }
			set { label.Spring = value; }
		}

		public string Text
		{
			get { return label.Text; }
			set { label.Text = value; }
		}
	}
}
