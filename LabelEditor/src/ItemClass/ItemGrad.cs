/*
 * Fills a label item with a linear gradation from ColorStart to ColorEnd, drawn on screen through
 * OnPaint or at any offset through the public DrawItem. DrawItem gets its box from
 * ShapeStyle.BeginTurn, which turns landscape items, maps GradDirect to a brush angle, fills, and
 * must end with EndTurn to undo the turn.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LabelEditor.ItemClass
{
    /// <summary>
    /// A box filled with a gradation from ColorStart to ColorEnd. GradDirect, as the panel's
    /// combo sets it: RightTopDiagonal left to right, LeftTopDiagonal right to left, Horizon top
    /// to bottom, Vertical bottom to top.
    /// </summary>
    public class ItemGrad : ItemBase
    {
        public ItemGrad()
        {
            Size = CoordSystem.MilliToPixel(new Size(30, 30));
            ColorStart = Color.Black;
            ColorEnd = Color.White;
            GradDirect = LineDirections.RightTopDiagonal;
        }

        public Color ColorStart { get; set; }
        public Color ColorEnd { get; set; }
        public LineDirections GradDirect { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawItem(e.Graphics, 0, 0);
        }

        public void DrawItem(Graphics g, int x, int y)
        {
            Rectangle r = ShapeStyle.BeginTurn(g, this, x, y);
            float angle;
            // GDI+ measures the angle clockwise from the x-axis: 0 runs left to right, 90 top to
            // bottom, 180 right to left, 270 bottom to top; RightTopDiagonal falls to the default.
            switch (GradDirect)
            {
                case LineDirections.LeftTopDiagonal: angle = 180; break;
                case LineDirections.Horizon: angle = 90; break;
                case LineDirections.Vertical: angle = 270; break;
                default: angle = 0; break;
            }
            // LinearGradientBrush rejects a zero-width or zero-height rectangle, so an empty item
            // draws nothing but still has its turn undone.
            if (r.Width > 0 && r.Height > 0)
            {
                using (Brush brush = new LinearGradientBrush(r, ColorStart, ColorEnd, angle))
                    g.FillRectangle(brush, r);
            }
            ShapeStyle.EndTurn(g, this, x, y);
        }

        public override object Clone()
        {
            // The gradient fields are set on top of what CopyTo carries over.
            ItemGrad item = (ItemGrad)CopyTo(new ItemGrad());
            item.ColorStart = ColorStart;
            item.ColorEnd = ColorEnd;
            item.GradDirect = GradDirect;
            return item;
        }
    }
}
