// Stand-in for the BCGSoft tab strip, written on plain Windows Forms: TabControlEx is a panel with a
// painted row of tab headers (the TabItems' Label); clicking a header shows that tab's RelatedControl.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BCGSoft.Shared;
using BCGSoft.Visualization;

namespace BCGSoft.Controls.TabStrip
{
	/// <summary>
	/// TabItemCollection gives each added tab its owner, so that changing a tab's Label repaints
	/// the strip and setting Selected to true goes through ShowTab. Setting Selected to true before
	/// the tab has an owner only stores the flag. EndInit then shows the last tab marked Selected,
	/// or the first tab if none is marked. Headers run left to right from x = 0, each FixedItemSize
	/// wide or its measured label plus 8 pixels.
	/// </summary>
	public enum TabStripLayout { Default }

	public class TabbedPanel : Panel
	{
	}

	public class TabItem : Component
	{
		internal TabControlEx owner;
		private string label;
		private bool selected;

		public Image ImageLeft { get; set; }
		public Image ImageRight { get; set; }
		public Control RelatedControl { get; set; }
		public bool TextFromControl { get; set; }
		public Color TransparentColor { get; set; }

		public string Label
		{
			get { return label; }
			set
			{
				label = value;
				if (owner != null)
					owner.Invalidate();
			}
		}

		public bool Selected
		{
			get { return selected; }
			set
			{
				if (value && owner != null)
					owner.ShowTab(this);
				else
					selected = value;
			}
		}

		internal void SetSelected(bool value)
		{
			selected = value;
		}
	}

	public class TabItemCollection : Collection<TabItem>
	{
		private readonly TabControlEx owner;

		internal TabItemCollection(TabControlEx owner)
		{
			this.owner = owner;
		}

		protected override void InsertItem(int index, TabItem tab)
		{
			base.InsertItem(index, tab);
			tab.owner = owner;
			owner.Invalidate();
		}
	}

	public class TabControlEx : Panel, ISupportInitialize
	{
		private const int HeaderHeight = 20;

		public TabControlEx()
		{
			TabCollection = new TabItemCollection(this);
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
		}

		public Control ActiveControl { get; set; }
		public bool ActiveTabBold { get; set; }
		public bool AlwaysCalcSizeForBoldFont { get; set; }
		public bool CenterItemContentIfExtraSize { get; set; }
		public Color ControlAreaBorderColor { get; set; }
		public Padding ControlAreaBorderSize { get; set; }
		public bool DrawControlAreaBorder { get; set; }
		/// <summary>Width of each tab header; 0 sizes it to its label.</summary>
		public int FixedItemSize { get; set; }
		public new TabStripLayout Layout { get; set; }
		public int RightImageMargin { get; set; }
		public TabStripStyle Style { get; set; }
		public Padding TabAreaPadding { get; set; }
		public TabItemCollection TabCollection { get; private set; }
		public Padding TabItemPadding { get; set; }
		public DockStyle TabStripAlignment { get; set; }
		public int TextMargin { get; set; }
		public bool UseGlobalVisualManager { get; set; }
		public VisualStyle VisualStyle { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			if (TabCollection.Count == 0)
				return;
			TabItem shown = TabCollection[0];
			foreach (TabItem tab in TabCollection)
			{
				if (tab.Selected)
					shown = tab;
			}
			ShowTab(shown);
		}

		/// <summary>Shows the tab's control and hides those of the other tabs.</summary>
		internal void ShowTab(TabItem shown)
		{
			foreach (TabItem tab in TabCollection)
			{
				tab.SetSelected(tab == shown);
				if (tab.RelatedControl != null)
					tab.RelatedControl.Visible = tab == shown;
			}
			Invalidate();
		}

		private Rectangle HeaderBounds(int index, Graphics g)
		{
			int x = 0;
			for (int i = 0; ; i++)
			{
				TabItem tab = TabCollection[i];
				int width = FixedItemSize > 0 ? FixedItemSize : TextRenderer.MeasureText(g, tab.Label ?? "", Font).Width + 8;
				if (i == index)
					return new Rectangle(x, 0, width, HeaderHeight);
				x += width;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			for (int i = 0; i < TabCollection.Count; i++)
			{
				TabItem tab = TabCollection[i];
				Rectangle r = HeaderBounds(i, e.Graphics);
				e.Graphics.FillRectangle(tab.Selected ? SystemBrushes.Window : SystemBrushes.Control, r);
				e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
				TextRenderer.DrawText(e.Graphics, tab.Label, Font, r, ForeColor);
			}
			e.Graphics.DrawLine(SystemPens.ControlDark, 0, HeaderHeight - 1, Width, HeaderHeight - 1);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			using (Graphics g = CreateGraphics())
			{
				for (int i = 0; i < TabCollection.Count; i++)
				{
					if (HeaderBounds(i, g).Contains(e.Location))
						ShowTab(TabCollection[i]);
				}
			}
		}
	}
}
