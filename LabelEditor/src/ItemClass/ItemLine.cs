using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LabelEditor.ItemClass
{
    /// <summary>
    /// A line across the item's box: LeftTopDiagonal runs from the top left to the bottom right,
    /// RightTopDiagonal from the top right to the bottom left, Horizon and Vertical through the
    /// middle. Caps: 0 none, 1 open arrow, 2 arrow anchor, 3 round anchor; an arrow is a line
    /// with endCap 2.
    /// </summary>
    public class ItemLine : ItemBase
    {
        public ItemLine()
        {
            Size = CoordSystem.MilliToPixel(new Size(30, 10));
            BackColor = Color.Transparent;
            StrokeColor = Color.Black;
            FillColor = Color.Transparent;
            StrokeWidth = 0.1f;
            LineDirect = LineDirections.LeftTopDiagonal;
        }

        public LineDirections LineDirect { get; set; }
        public float StrokeWidth { get; set; }
        public int strokeShape { get; set; }
        public int startCap { get; set; }
        public int endCap { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawItem(e.Graphics, 0, 0);
        }

        public void DrawItem(Graphics g, int x, int y)
        {
            Rectangle r = ShapeStyle.BeginTurn(g, this, x, y);
            RectangleF rf = ShapeStyle.Inset(r, StrokeWidth);
            PointF from, to;
            switch (LineDirect)
            {
                case LineDirections.RightTopDiagonal:
                    from = new PointF(rf.Right, rf.Top);
                    to = new PointF(rf.Left, rf.Bottom);
                    break;
                case LineDirections.Horizon:
                    from = new PointF(rf.Left, rf.Top + rf.Height / 2);
                    to = new PointF(rf.Right, rf.Top + rf.Height / 2);
                    break;
                case LineDirections.Vertical:
                    from = new PointF(rf.Left + rf.Width / 2, rf.Top);
                    to = new PointF(rf.Left + rf.Width / 2, rf.Bottom);
                    break;
                // Also catches LeftTopDiagonal and any unlisted direction value.
                default:
                    from = new PointF(rf.Left, rf.Top);
                    to = new PointF(rf.Right, rf.Bottom);
                    break;
            }
            using (Pen pen = ShapeStyle.StrokePen(StrokeColor, StrokeWidth, strokeShape))
            {
                // Cap 3 sets no pen cap here; its dot is filled after the line is drawn. Codes
                // outside 1 to 3 leave that end plain.
                switch (startCap)
                {
                    // Arrow heads are 4 by 4 and open when isFilled is false. Custom caps scale
                    // with the pen width.
                    case 1: pen.CustomStartCap = new AdjustableArrowCap(4, 4, false); break;
                    case 2: pen.CustomStartCap = new AdjustableArrowCap(4, 4, true); break;
                }
                switch (endCap)
                {
                    case 1: pen.CustomEndCap = new AdjustableArrowCap(4, 4, false); break;
                    case 2: pen.CustomEndCap = new AdjustableArrowCap(4, 4, true); break;
                }
                g.DrawLine(pen, from, to);
                // Round anchor: a dot as wide as the arrow heads (libgdiplus draws no LineCap.RoundAnchor)
                float d = 4 * System.Math.Max(1, StrokeWidth);
                if (startCap == 3) g.FillEllipse(pen.Brush, from.X - d / 2, from.Y - d / 2, d, d);
                if (endCap == 3) g.FillEllipse(pen.Brush, to.X - d / 2, to.Y - d / 2, d, d);
            }
            ShapeStyle.EndTurn(g, this, x, y);
        }

        public override object Clone()
        {
            // CopyTo carries only the base state, so each property declared here must be copied
            // below.
            ItemLine item = (ItemLine)CopyTo(new ItemLine());
            item.LineDirect = LineDirect;
            item.StrokeWidth = StrokeWidth;
            item.strokeShape = strokeShape;
            item.startCap = startCap;
            item.endCap = endCap;
            return item;
        }
    }
}
