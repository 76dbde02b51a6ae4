using System.Drawing;
using System.Drawing.Drawing2D;

namespace LabelEditor.ItemClass
{
    /// <summary>
    /// The code tables of the shape items, in the order of the owner-drawn combo boxes of the
    /// property panels, and the landscape turn the items share.
    /// </summary>
    internal static class ShapeStyle
    {
        // strokeShape: 0 solid, 1 dash, 2 dash-dot, 3 dash-dot-dot, 4 dot.
        static readonly DashStyle[] dashes = { DashStyle.Solid, DashStyle.Dash, DashStyle.DashDot, DashStyle.DashDotDot, DashStyle.Dot };
        // fillShape 1..6; 0 is a plain fill.
        static readonly HatchStyle[] hatches = { HatchStyle.Horizontal, HatchStyle.Vertical, HatchStyle.ForwardDiagonal, HatchStyle.BackwardDiagonal, HatchStyle.Cross, HatchStyle.DiagonalCross };

        public static Pen StrokePen(Color color, float width, int strokeShape)
        {
            Pen pen = new Pen(color, width);
            if (strokeShape > 0 && strokeShape < dashes.Length)
                pen.DashStyle = dashes[strokeShape];
            return pen;
        }

        /// <summary>
        /// Plain fill in the fill colour, or hatch lines in the stroke colour over the fill colour.
        /// </summary>
        public static Brush FillBrush(Color fill, Color stroke, int fillShape)
        {
            if (fillShape > 0 && fillShape <= hatches.Length)
                return new HatchBrush(hatches[fillShape - 1], stroke, fill);
            return new SolidBrush(fill);
        }

        /// <summary>
        /// The box to draw in at (x, y). A landscape item is drawn turned by 90 degrees, as the
        /// other items do; EndTurn undoes it.
        /// </summary>
        public static Rectangle BeginTurn(Graphics g, ItemBase item, int x, int y)
        {
            if (!item.LandScape)
                return new Rectangle(x, y, item.Width, item.Height);
            g.RotateTransform(90);
            g.TranslateTransform(y - x, -y - x - item.Width);
            return new Rectangle(x, y, item.Height, item.Width);
        }

        public static void EndTurn(Graphics g, ItemBase item, int x, int y)
        {
            if (!item.LandScape)
                return;
            g.TranslateTransform(-(y - x), -(-y - x - item.Width));
            g.RotateTransform(-90);
        }

        /// <summary>
        /// The box inset by half the pen, so the whole stroke stays inside the item.
        /// </summary>
        public static RectangleF Inset(Rectangle r, float strokeWidth)
        {
            float h = strokeWidth / 2;
            return new RectangleF(r.X + h, r.Y + h, r.Width - 1 - strokeWidth, r.Height - 1 - strokeWidth);
        }
    }
}
