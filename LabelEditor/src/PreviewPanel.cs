using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LabelEditor.ItemClass;
using MoBuilderTrackerControlLibrary;

namespace LabelEditor
{
	/// <summary>
	/// One printed sheet: the thumbnail in a preview tab, and the renderer that the print window uses.
	/// Coordinates are CoordSystem pixels (100 px an inch, the printer's 1/100 inch).
	/// </summary>
	public class PreviewPanel : Panel
	{
		private PageObject pageObject;
		private float scale, uprightScale;
		private MainForm owner;
		private Bitmap thumbnail;
		private int selectedLabel = -1;

		// Sheet drawn, 0-based.
		public int PrintedPageIndex;
		// Record range drawn in data mode, 0-based.
		public int dataStart, dataEnd = int.MaxValue;
		// First cell of a label-range print, 0-based, in the sheet as shown (turned in landscape).
		public int printStartRow, printStartCol;
		// Label range, 1-based.
		public int startLabelNum, endLabelNum;
		public bool isLabelPrintMode;
		public bool isCheckCollate;
		// Cut lines around the labels.
		public bool isViewFrame = true;
		// User's offset, and the printer's hard margins taken off while printing.
		public int marginTop, marginLeft;
		public float hardMarginX, hardMarginY;
		public bool isPrintMode;
		// Copies in a label-range print.
		public short numPrintNum = 1;

		public PreviewPanel(PageObject page, float scale, MainForm owner)
		{
			this.pageObject = page;
			this.uprightScale = scale;
			this.owner = owner;
			DoubleBuffered = true;
			FitSheet();
		}

		// Sizes the thumbnail to the sheet as it is now; a turned sheet is shown as wide as the upright one, so
		// the whole sheet stays in the preview tab.
		private void FitSheet()
		{
			Size size = CoordSystem.MilliToPixel(pageObject.labelPageInfo.DocumentSize);
			scale = pageObject.labelPageInfo.landScape ? uprightScale * size.Width / size.Height : uprightScale;
			Size = pageObject.labelPageInfo.landScape
				? new Size((int)(size.Height * scale), (int)(size.Width * scale))
				: new Size((int)(size.Width * scale), (int)(size.Height * scale));
		}

		// The label being edited (index into labelContainer), framed in the thumbnail.
		public int SelectedLabel
		{
			get { return selectedLabel; }
			set
			{
				selectedLabel = value;
				DrawPreview(null, false);
				Invalidate();
			}
		}

		/// <summary>
		/// With toGraphics, draws the whole sheet onto g (already scaled, and turned in landscape, by the caller);
		/// otherwise rebuilds the thumbnail that OnPaint shows.
		/// </summary>
		public void DrawPreview(Graphics g, bool toGraphics)
		{
			if (toGraphics)
			{
				DrawSheet(g);
				return;
			}
			FitSheet();
			if (Width <= 0 || Height <= 0)
				return;
			Bitmap bmp = new Bitmap(Width, Height);
			using (Graphics tg = Graphics.FromImage(bmp))
			{
				tg.Clear(Color.White);
				tg.SmoothingMode = SmoothingMode.AntiAlias;
				tg.ScaleTransform(scale, scale);
				TurnForView(tg);
				DrawSheet(tg);
				Rectangle sel = CellBounds(selectedLabel - PrintedPageIndex * pageObject.GetLabelsPerPage());
				if (!sel.IsEmpty)
				{
					using (Pen pen = new Pen(Color.Blue, 4))
						tg.DrawRectangle(pen, sel);
				}
			}
			if (thumbnail != null)
				thumbnail.Dispose();
			thumbnail = bmp;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (thumbnail == null)
				DrawPreview(null, false);
			if (thumbnail != null)
				e.Graphics.DrawImage(thumbnail, 0, 0);
		}

		// A click on a label of the thumbnail makes it the label being edited.
		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			LabelPageInfo info = pageObject.labelPageInfo;
			float x = e.X / scale, y = e.Y / scale;
			if (info.landScape)
			{
				// Back from the turned view to the upright sheet.
				float t = x;
				x = y;
				y = CoordSystem.MilliToPixel(info.DocumentSize).Height - t;
			}
			for (int i = 0; i < pageObject.GetLabelsPerPage(); i++)
			{
				if (!CellBounds(i).Contains((int)x, (int)y))
					continue;
				int n = i;
				if (info.landScape)
				{
					// selectLabel takes a position in the turned grid (Column wide) and maps it back to the cell.
					n = (info.Row - 1 - i % info.Row) * info.Column + i / info.Row;
				}
				owner.selectLabel(PrintedPageIndex * pageObject.GetLabelsPerPage() + n);
				return;
			}
		}

		// Turns the upright sheet for a landscape view, as the print window does.
		private void TurnForView(Graphics g)
		{
			if (!pageObject.labelPageInfo.landScape)
				return;
			Size size = CoordSystem.MilliToPixel(pageObject.labelPageInfo.DocumentSize);
			g.TranslateTransform(size.Height, 0);
			g.RotateTransform(90);
		}

		// Bounds of cell i (0-based, row by row) of the upright sheet, with the user's offset; empty outside the sheet.
		private Rectangle CellBounds(int i)
		{
			LabelPageInfo info = pageObject.labelPageInfo;
			if (i < 0 || i >= pageObject.GetLabelsPerPage())
				return Rectangle.Empty;
			int row = i / info.Column, col = i % info.Column;
			float left = info.MarginLeft + (info.MarginHorizen + info.LabelWidth) * col;
			float top = info.MarginTop + (info.MarginVertical + info.LabelHeight) * row;
			int x = CoordSystem.MilliToPixel(left) + marginLeft;
			int y = CoordSystem.MilliToPixel(top) + marginTop;
			if (isPrintMode)
			{
				x -= (int)hardMarginX;
				y -= (int)hardMarginY;
			}
			return new Rectangle(x, y, CoordSystem.MilliToPixel(info.LabelWidth), CoordSystem.MilliToPixel(info.LabelHeight));
		}

		// Cell (0-based, row by row of the upright sheet) of a position in the reading order of the sheet as shown.
		private int CellOfViewPosition(int v)
		{
			LabelPageInfo info = pageObject.labelPageInfo;
			if (!info.landScape)
				return v;
			// Turned a quarter clockwise: a view row is a sheet column, a view column a sheet row from the bottom.
			int viewRow = v / info.Row, viewCol = v % info.Row;
			return (info.Row - 1 - viewCol) * info.Column + viewRow;
		}

		private void DrawSheet(Graphics g)
		{
			int perPage = pageObject.GetLabelsPerPage();
			if (perPage <= 0 || pageObject.labelContainer.Count == 0)
				return;
			bool data = pageObject.dbManager != null;
			if (isLabelPrintMode)
			{
				// A label range runs from the start cell on, sheet after sheet, copies after each label or, collated,
				// after the whole range. With data, label n is record n - 1 on label 0's design.
				int first = pageObject.labelPageInfo.landScape
					? printStartRow * pageObject.labelPageInfo.Row + printStartCol
					: printStartRow * pageObject.labelPageInfo.Column + printStartCol;
				int count = Math.Max(0, endLabelNum - startLabelNum + 1);
				int copies = Math.Max((int)numPrintNum, 1);
				for (int v = 0; v < perPage; v++)
				{
					int slot = PrintedPageIndex * perPage + v - first;
					if (slot < 0 || slot >= count * copies)
						continue;
					int label = startLabelNum - 1 + (isCheckCollate ? slot % count : slot / copies);
					DrawLabelAt(g, CellOfViewPosition(v), data ? 0 : label, data ? label : -1);
				}
				return;
			}
			for (int i = 0; i < perPage; i++)
			{
				int index = PrintedPageIndex * perPage + i;
				if (!data)
					DrawLabelAt(g, i, index, -1);
				else if (index >= dataStart && index <= dataEnd)
					DrawLabelAt(g, i, 0, index);
			}
		}

		// Draws label labelContainer[index] in a cell; record >= 0 puts that record's values into its fields.
		private void DrawLabelAt(Graphics g, int cell, int index, int record)
		{
			Rectangle bounds = CellBounds(cell);
			if (isViewFrame)
				LabelPanel.DrawOutline(g, pageObject.labelPageInfo, bounds);
			if (index < 0 || index >= pageObject.labelContainer.Count)
				return;
			if (record >= 0 && (pageObject.dbManager == null || record >= pageObject.dbManager.Items.Count))
				return;
			LabelPanel label = pageObject.labelContainer[index] as LabelPanel;

			// Items are drawn bottom first (ZIndex 0 is on top), sorted with the ItemBase comparer as removeTrackers
			// does. Selected items sit in trackers, 5 px inside them.
			ArrayList items = new ArrayList();
			foreach (Control c in label.Controls)
			{
				Control item = c is Tracker ? (c as Tracker).SelectedControl : c;
				if (item is ItemBase)
					items.Add(item);
			}
			items.Sort(new ItemBase());

			// In landscape the items were laid out on the turned label.
			bool turned = pageObject.labelPageInfo.landScape;
			for (int i = items.Count - 1; i >= 0; i--)
			{
				ItemBase item = (ItemBase)items[i];
				Point at = item.Parent is Tracker ? new Point(item.Parent.Left + 5, item.Parent.Top + 5) : item.Location;
				GraphicsState state = g.Save();
				g.TranslateTransform(bounds.X, bounds.Y);
				if (turned)
				{
					// The turned label is upright in the turned view: a quarter turn back onto the upright cell.
					g.TranslateTransform(0, bounds.Height);
					g.RotateTransform(-90);
				}
				g.TranslateTransform(at.X, at.Y);
				g.IntersectClip(new Rectangle(0, 0, item.Width, item.Height));
				DrawItem(g, item, label, record);
				g.Restore(state);
			}
		}

		// Draws one item at the origin through its own DrawItem, with the record's value where the item is bound to data.
		private void DrawItem(Graphics g, ItemBase item, LabelPanel label, int record)
		{
			ListView db = pageObject.dbManager;
			if (item is ItemField)
			{
				ItemField f = item as ItemField;
				string text = record >= 0 && f.SelectedField != 0 ? db.Items[record].SubItems[f.SelectedField].Text : null;
				((ItemText)f).DrawItem(g, 0, 0, text);
			}
			else if (item is ItemSerial)
			{
				((ItemText)item).DrawItem(g, 0, 0, record >= 0 ? SerialText(item as ItemSerial, record) : null);
			}
			else if (item is ItemText && !(item is ItemWordArt))
			{
				(item as ItemText).DrawItem(g, 0, 0, null);
			}
			else if (item is ItemWordArt)
			{
				(item as ItemWordArt).DrawItem(g, 0, 0, null);
			}
			else if (item is ItemBarcode)
			{
				ItemBarcode br = item as ItemBarcode;
				string code = br.code;
				string bound = record >= 0 ? BoundValue(code, label, record) : null;
				if (bound != null)
				{
					br.code = code.Substring(0, code.IndexOfAny(new char[] { '}', ']' }) + 1) + bound;
					br.GenerateBarcode();
				}
				br.DrawItem(g, 0, 0);
				if (bound != null)
				{
					br.code = code;
					br.GenerateBarcode();
				}
			}
			else if (item is ItemPostBarcode)
			{
				ItemPostBarcode pb = item as ItemPostBarcode;
				string text = pb.strPostText;
				string bound = record >= 0 ? BoundValue(text, label, record) : null;
				if (bound != null)
					pb.strPostText = text.Substring(0, text.IndexOf('}') + 1) + bound;
				pb.DrawItem(g, 0, 0);
				pb.strPostText = text;
			}
			else if (item is ItemImage)
				(item as ItemImage).DrawItem(g, 0, 0);
			else if (item is ItemTable)
				(item as ItemTable).DrawItem(g, 0, 0);
			else if (item is ItemLine)
				(item as ItemLine).DrawItem(g, 0, 0);
			else if (item is ItemRect)
				(item as ItemRect).DrawItem(g, 0, 0);
			else if (item is ItemEllipse)
				(item as ItemEllipse).DrawItem(g, 0, 0);
			else if (item is ItemGrad)
				(item as ItemGrad).DrawItem(g, 0, 0);
		}

		// The serial's text for a record, leaving the item as it was.
		private static string SerialText(ItemSerial serial, int record)
		{
			string old = serial.Text;
			serial.updateSerial(record);
			string text = serial.Text;
			serial.Text = old;
			return text;
		}

		// Value of a "{n}" (data column n) or "[n]" (serial item n) binding for a record, as updateFields puts it; null when unbound.
		private string BoundValue(string code, LabelPanel label, int record)
		{
			if (string.IsNullOrEmpty(code) || (code[0] != '{' && code[0] != '['))
				return null;
			try
			{
				int num = Convert.ToInt32(code.Substring(1, code.IndexOf(code[0] == '{' ? '}' : ']') - 1));
				if (code[0] == '{')
					return pageObject.dbManager.Items[record].SubItems[num].Text;
				return SerialText((ItemSerial)label.Controls["serial" + num], record);
			}
			catch (Exception)
			{
				return code[0] == '[' ? "0" : null;
			}
		}
	}
}
