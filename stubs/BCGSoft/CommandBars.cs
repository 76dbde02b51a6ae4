// Stand-in for the BCGSoft command bars (manager, menu bar, tool bars, buttons), written on plain
// Windows Forms: the menu bar becomes a MenuStrip and each tool bar a ToolStrip, put on the manager's
// ParentForm in the rows their CommandBarInfo gives. Style-only settings are stored and change nothing.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BCGSoft.Controls.Shared;
using BCGSoft.Design.Shared;
using BCGSoft.Shared;
using BCGSoft.Visualization;

namespace BCGSoft.ControlBars
{
	public delegate void UpdateCmdUIHandler(object sender, UpdateCmdUIEventArgs e);

	public class UpdateCmdUIEventArgs : EventArgs
	{
	}

	public class ToolbarButtonClickEventArgs : EventArgs
	{
	}

	/// <summary>
	/// Owns the command bars of a form. The bars are never added to the form by its code; at EndInit
	/// the manager puts them on ParentForm itself, and it runs the buttons' shortcut keys.
	/// </summary>
	public class CommandBarManager : Component, ISupportInitialize, IMessageFilter
	{
		internal readonly List<Toolbar> bars = new List<Toolbar>();
		private bool built;

		public bool AddAllCommandsEntryToCategories { get; set; }
		public bool AlwaysSortCategoryList { get; set; }
		public bool AlwaysSortCommandList { get; set; }
		public DockEdge CommandBarEdges { get; set; }
		public int CustomizeButtonID { get; set; }
		public int FirstUserToolbarID { get; set; }
		public int NextButtonID { get; set; }
		public int NextToolBarID { get; set; }
		public Form ParentForm { get; set; }
		public int UserToolbarCount { get; set; }
		public VisualStyle VisualStyle { get; set; }
		public int WindowListButtonID { get; set; }

		/// <summary>Raised after the button's own ExecuteCommand for every command run.</summary>
		public event ExecuteCommandEventHandler ExecuteCommand;
#pragma warning disable 67
		public event UpdateCmdUIHandler UpdateCmdUI;
#pragma warning restore 67

		// The bars cannot be customised here.
		public void ShowCustomizeDialog()
		{
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			if (built || ParentForm == null)
				return;
			built = true;
			SortedDictionary<int, List<Toolbar>> rows = new SortedDictionary<int, List<Toolbar>>();
			foreach (Toolbar bar in bars)
			{
				bar.Realise();
				int row = bar.LayoutInfo != null ? bar.LayoutInfo.Row : 0;
				if (!rows.ContainsKey(row))
					rows[row] = new List<Toolbar>();
				rows[row].Add(bar);
			}
			// A control added later is docked first, so the rows go in from the last to the first.
			List<int> order = new List<int>(rows.Keys);
			order.Reverse();
			foreach (int row in order)
			{
				List<Toolbar> list = rows[row];
				list.Sort((a, b) => a.InternalOffset.CompareTo(b.InternalOffset));
				FlowLayoutPanel flow = new FlowLayoutPanel();
				flow.Dock = DockStyle.Top;
				flow.AutoSize = true;
				flow.WrapContents = false;
				foreach (Toolbar bar in list)
				{
					if (bar is MenuBar)
						continue;
					bar.strip.Dock = DockStyle.None;
					flow.Controls.Add(bar.strip);
				}
				if (flow.Controls.Count > 0)
					ParentForm.Controls.Add(flow);
				foreach (Toolbar bar in list)
				{
					if (!(bar is MenuBar))
						continue;
					ParentForm.Controls.Add(bar.strip);
					ParentForm.MainMenuStrip = (MenuStrip)bar.strip;
				}
			}
			Application.AddMessageFilter(this);
			ParentForm.Disposed += delegate { Application.RemoveMessageFilter(this); };
		}

		internal void OnExecuteCommand(ToolbarButton button, ExecuteCommandEventArgs e)
		{
			if (ExecuteCommand != null)
				ExecuteCommand(button, e);
		}

		// Shortcut keys pressed anywhere in ParentForm, or on a control taken off it that Mono leaves focused, run
		// the first available button that has them, so a key given to both a menu item and a tool button runs once.
		bool IMessageFilter.PreFilterMessage(ref Message m)
		{
			if (m.Msg != 0x100 && m.Msg != 0x104) // WM_KEYDOWN, WM_SYSKEYDOWN
				return false;
			Control c = Control.FromChildHandle(m.HWnd);
			if (c == null || c.TopLevelControl != ParentForm && c.TopLevelControl != null)
				return false;
			Keys key = (Keys)(m.WParam.ToInt64() & 0xFFFF) | Control.ModifierKeys;
			foreach (Toolbar bar in bars)
			{
				ToolbarButton button = FindShortcut(bar.ItemCollection, key);
				if (button != null)
				{
					// A filter runs outside the message loop's exception handler: a command's exception goes where a click's goes.
					try { button.Execute(); }
					catch (Exception e) { Application.OnThreadException(e); }
					return true;
				}
			}
			return false;
		}

		private static ToolbarButton FindShortcut(IEnumerable<ToolbarButton> buttons, Keys key)
		{
			foreach (ToolbarButton button in buttons)
			{
				if (button.shortcuts.Contains(key) && button.Available)
					return button;
				ToolbarMenuButton menu = button as ToolbarMenuButton;
				ToolbarButton found = menu != null ? FindShortcut(menu.PopupMenuButtons, key) : null;
				if (found != null)
					return found;
			}
			return null;
		}
	}

	/// <summary>
	/// A tool bar. It is not shown itself: it owns the ToolStrip the manager puts on the form, and
	/// passes Visible (Show/Hide), Enabled and Text on to it.
	/// </summary>
	public class Toolbar : Control
	{
		internal readonly ToolStrip strip;
		private CommandBarManager manager;
		private bool realised;

		public Toolbar() : this(new ToolStrip())
		{
		}

		internal Toolbar(ToolStrip strip)
		{
			this.strip = strip;
			ItemCollection = new ToolbarButtonCollection(this, null);
		}

		public bool AlwaysContainerMode { get; set; }
		public bool CanBeClosed { get; set; }
		public bool ClosedByEscape { get; set; }
		public Padding DefaultObjectPadding { get; set; }
		public bool DisableMenuShadow { get; set; }
		public bool DisableMouseProcessing { get; set; }
		public bool DisableUpdateSize { get; set; }
		public bool ForceIgnoreRowHeight { get; set; }
		public bool HasCustomizeButton { get; set; }
		public CommandPanelHighlightMode HighlightMode { get; set; }
		public int ID { get; set; }
		public bool IgnoreRowHeight { get; set; }
		/// <summary>Place of the bar in its row: bars of a row are laid out in this order.</summary>
		public int InternalOffset { get; set; }
		public bool IsCustomizable { get; set; }
		public ToolbarButtonCollection ItemCollection { get; private set; }
		public CommandBarInfo LayoutInfo { get; set; }
		public Rectangle ObjectArea { get; set; }
		public Padding ObjectAreaPadding { get; set; }
		public Control ParentContainer { get; set; }
		public Size PreferredObjectSize { get; set; }
		public bool ShowAllCommands { get; set; }
		public bool SmartMode { get; set; }

		public CommandBarManager ParentCommandBarManager
		{
			get { return manager; }
			set
			{
				if (manager != null)
					manager.bars.Remove(this);
				manager = value;
				if (manager != null)
					manager.bars.Add(this);
			}
		}

		internal bool IsRealised
		{
			get { return realised; }
		}

		internal void Realise()
		{
			if (realised)
				return;
			realised = true;
			foreach (ToolbarButton button in ItemCollection)
				strip.Items.Add(button.Realise(this is MenuBar));
		}

		internal void RaiseClick()
		{
			OnClick(EventArgs.Empty);
		}

		protected override void SetVisibleCore(bool value)
		{
			base.SetVisibleCore(value);
			if (strip != null)
				strip.Visible = value;
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			strip.Enabled = Enabled;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			strip.Text = Text;
		}
	}

	/// <summary>The main menu bar, shown as the form's MenuStrip.</summary>
	public class MenuBar : Toolbar
	{
		public MenuBar() : base(new MenuStrip())
		{
		}

		public Form MDIContainer { get; set; }
		public bool Wrap { get; set; }
	}

	/// <summary>
	/// A command button. In a bar or popup it is shown by a ToolStrip item; its state shows there at
	/// once. A click or shortcut raises ExecuteCommand with the button as sender; a click never
	/// changes Checked (the handlers do).
	/// </summary>
	public class ToolbarButton : Component
	{
		internal ToolStripItem item;
		internal ToolbarButton parent;
		internal Toolbar bar;
		internal readonly List<Keys> shortcuts = new List<Keys>();
		private string text = "";
		private bool enabled = true, visible = true, isChecked, hidden;
		private Image image, shownImage;
		private Color transparentColor;

		public event ExecuteCommandEventHandler ExecuteCommand;

		public CommandBarManager CmdBarManager { get; set; }
		public int ID { get; set; }
		public bool Checkable { get; set; }
		public string CommandDescription { get; set; }
		public string CommandName { get; set; }
		public string CommandText { get; set; }
		public bool FirstInGroup { get; set; }
		public bool HorzOnly { get; set; }
		public bool IgnoreLargeIconsMode { get; set; }
		public IMAGES_IDS InternalImageID { get; set; }
		public bool IsSeparator { get; set; }
		public bool LargeImageMode { get; set; }
		public bool LastInGroup { get; set; }
		public Padding Margin { get; set; }
		public StringAlignment TextAlignment { get; set; }
		public CommandButtonVisualState VisualState { get; set; }

		public string Text
		{
			get { return text; }
			set { text = value; Sync(); }
		}

		public bool Enabled
		{
			get { return enabled; }
			set { enabled = value; Sync(); }
		}

		public bool Visible
		{
			get { return visible; }
			set { visible = value; Sync(); }
		}

		public bool Hidden
		{
			get { return hidden; }
			set { hidden = value; Sync(); }
		}

		public bool Checked
		{
			get { return isChecked; }
			set { isChecked = value; Sync(); }
		}

		public Image HiColorImage
		{
			get { return image; }
			set { image = value; shownImage = null; Sync(); }
		}

		/// <summary>Colour of HiColorImage shown as transparent.</summary>
		public Color TransparentColor
		{
			get { return transparentColor; }
			set { transparentColor = value; shownImage = null; Sync(); }
		}

		public void AddShortcut(Shortcut shortcut)
		{
			shortcuts.Add((Keys)shortcut);
			Sync();
		}

		internal Toolbar Bar
		{
			get { return parent != null ? parent.Bar : bar; }
		}

		// Whether the user can run the button now: it, the popups holding it and its bar are enabled.
		internal bool Available
		{
			get
			{
				if (!enabled || !visible || hidden)
					return false;
				if (parent != null)
					return parent.Available;
				return bar == null || bar.Enabled;
			}
		}

		private bool HasPopup
		{
			get
			{
				ToolbarMenuButton menu = this as ToolbarMenuButton;
				return menu != null && menu.PopupMenuButtons.Count > 0;
			}
		}

		internal ToolStripItem Realise(bool inMenu)
		{
			if (IsSeparator)
				item = new ToolStripSeparator();
			else if (inMenu)
				item = new ToolStripMenuItem();
			else if (this is ToolbarMenuButton)
				item = new ToolStripDropDownButton();
			else
				item = new ToolStripButton();
			item.Click += delegate
			{
				if (!IsSeparator && !HasPopup && Available)
				{
					Bar.RaiseClick(); // a click on the bar; a shortcut key is none
					Execute();
				}
			};
			ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
			ToolbarMenuButton menu = this as ToolbarMenuButton;
			if (dropDown != null && menu != null)
			{
				foreach (ToolbarButton button in menu.PopupMenuButtons)
					dropDown.DropDownItems.Add(button.Realise(true));
			}
			Sync();
			return item;
		}

		internal void Unrealise()
		{
			if (item == null)
				return;
			if (item.Owner != null)
				item.Owner.Items.Remove(item);
			item.Dispose();
			item = null;
		}

		private void Sync()
		{
			if (item == null)
				return;
			item.Text = text;
			item.Enabled = enabled;
			item.Available = visible && !hidden;
			if (image != null && shownImage == null)
			{
				Bitmap bitmap = new Bitmap(image);
				if (!transparentColor.IsEmpty)
					bitmap.MakeTransparent(transparentColor);
				shownImage = bitmap;
			}
			item.Image = shownImage;
			ToolStripMenuItem menuItem = item as ToolStripMenuItem;
			if (menuItem != null)
			{
				menuItem.Checked = isChecked;
				if (shortcuts.Count > 0)
					menuItem.ShortcutKeyDisplayString = TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString(shortcuts[0]);
			}
			else if (!IsSeparator)
			{
				// On a tool bar the image stands for the button and the text becomes its tool tip.
				item.ToolTipText = text;
				if (shownImage != null)
					item.DisplayStyle = ToolStripItemDisplayStyle.Image;
			}
			ToolStripButton toolButton = item as ToolStripButton;
			if (toolButton != null)
				toolButton.Checked = isChecked;
		}

		internal void Execute()
		{
			Toolbar owner = Bar;
			ExecuteCommandEventArgs e = new ExecuteCommandEventArgs(ID);
			if (ExecuteCommand != null)
				ExecuteCommand(this, e);
			CommandBarManager manager = CmdBarManager ?? (owner != null ? owner.ParentCommandBarManager : null);
			if (manager != null)
				manager.OnExecuteCommand(this, e);
		}
	}

	/// <summary>A button with a popup menu: a menu in the menu bar, a drop-down button on a tool bar.</summary>
	public class ToolbarMenuButton : ToolbarButton
	{
		public ToolbarMenuButton()
		{
			PopupMenuButtons = new ToolbarButtonCollection(null, this);
		}

		public bool CanExecuteDefaultCommand { get; set; }
		public int FixedPopupMenuTop { get; set; }
		public int GroupIndexInCategoryList { get; set; }
		public int MinHeightPopupMenu { get; set; }
		public bool ReplaceDefaultCommand { get; set; }
		public ToolbarButtonCollection PopupMenuButtons { get; private set; }
	}

	public class ContextMenuButton : ToolbarMenuButton
	{
	}

	/// <summary>Buttons of a bar or popup; changes show at once once the bar is on the form.</summary>
	public class ToolbarButtonCollection : Collection<ToolbarButton>
	{
		private readonly Toolbar bar;
		private readonly ToolbarMenuButton menu;

		internal ToolbarButtonCollection(Toolbar bar, ToolbarMenuButton menu)
		{
			this.bar = bar;
			this.menu = menu;
		}

		private ToolStripItemCollection Target
		{
			get
			{
				if (bar != null)
					return bar.IsRealised ? bar.strip.Items : null;
				ToolStripDropDownItem dropDown = menu.item as ToolStripDropDownItem;
				return dropDown != null ? dropDown.DropDownItems : null;
			}
		}

		protected override void InsertItem(int index, ToolbarButton button)
		{
			base.InsertItem(index, button);
			button.bar = bar;
			button.parent = menu;
			ToolStripItemCollection target = Target;
			if (target != null)
				target.Insert(index, button.Realise(bar == null || bar is MenuBar));
		}

		protected override void RemoveItem(int index)
		{
			Detach(this[index]);
			base.RemoveItem(index);
		}

		protected override void ClearItems()
		{
			foreach (ToolbarButton button in this)
				Detach(button);
			base.ClearItems();
		}

		private static void Detach(ToolbarButton button)
		{
			button.Unrealise();
			button.bar = null;
			button.parent = null;
		}
	}

	/// <summary>Gives the work area of a form between its bars, panes and status bar.</summary>
	public class LayoutController
	{
		private static readonly LayoutController instance = new LayoutController();

		public static LayoutController GetInstance()
		{
			return instance;
		}

		// There are no MDI child windows, so no tabs to show.
		public void EnableMDITabs(Form form, bool enable)
		{
		}

		/// <summary>
		/// A plain panel filling the work area (the real MdiClient takes no other child than forms);
		/// the form's MdiClient is hidden behind it.
		/// </summary>
		public Control GetMdiClient(Form form)
		{
			foreach (Control c in form.Controls)
			{
				if (c is WorkArea)
					return c;
			}
			foreach (Control c in form.Controls)
			{
				if (c is MdiClient)
					c.Visible = false;
			}
			WorkArea area = new WorkArea();
			area.Dock = DockStyle.Fill;
			form.Controls.Add(area);
			area.BringToFront(); // docked last, so it fills what the bars and panes leave
			return area;
		}

		private class WorkArea : Panel
		{
		}
	}
}
