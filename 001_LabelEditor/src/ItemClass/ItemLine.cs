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
                default:
                    from = new PointF(rf.Left, rf.Top);
                    to = new PointF(rf.Right, rf.Bottom);
                    break;
            }
            using (Pen pen = ShapeStyle.StrokePen(StrokeColor, StrokeWidth, strokeShape))
            {
                switch (startCap)
                {
                    case 1: pen.CustomStartCap = new AdjustableArrowCap(4, 4, false); break;
                    case 2: pen.StartCap = LineCap.ArrowAnchor; break;
                    case 3: pen.StartCap = LineCap.RoundAnchor; break;
                }
                switch (endCap)
                {
                    case 1: pen.CustomEndCap = new AdjustableArrowCap(4, 4, false); break;
                    case 2: pen.EndCap = LineCap.ArrowAnchor; break;
                    case 3: pen.EndCap = LineCap.RoundAnchor; break;
                }
                g.DrawLine(pen, from, to);
            }
            ShapeStyle.EndTurn(g, this, x, y);
        }

        public override object Clone()
        {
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
