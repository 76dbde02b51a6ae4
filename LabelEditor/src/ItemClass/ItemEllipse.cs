using System.Drawing;
using System.Windows.Forms;

namespace LabelEditor.ItemClass
{
    /// <summary>
    /// Ellipse filling the item's box; fill and stroke codes as for ItemRect.
    /// </summary>
    public class ItemEllipse : ItemBase
    {
        public ItemEllipse()
        {
            Size = CoordSystem.MilliToPixel(new Size(20, 10));
            BackColor = Color.Transparent;
            StrokeColor = Color.Black;
            FillColor = Color.White;
            StrokeWidth = 0.1f;
        }

        public float StrokeWidth { get; set; }
        public int fillShape { get; set; }
        public int strokeShape { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawItem(e.Graphics, 0, 0);
        }

        public void DrawItem(Graphics g, int x, int y)
        {
            Rectangle r = ShapeStyle.BeginTurn(g, this, x, y);
            RectangleF rf = ShapeStyle.Inset(r, StrokeWidth);
            // Fill comes before the outline so the stroke is painted over the fill's edge.
            using (Brush brush = ShapeStyle.FillBrush(FillColor, StrokeColor, fillShape))
                g.FillEllipse(brush, rf);
            using (Pen pen = ShapeStyle.StrokePen(StrokeColor, StrokeWidth, strokeShape))
                g.DrawEllipse(pen, rf);
            // Pairs with BeginTurn and takes the same x and y.
            ShapeStyle.EndTurn(g, this, x, y);
        }

        public override object Clone()
        {
            // CopyTo carries only the base state. Every property declared in this class has to be
            // copied below, or clones lose it.
            ItemEllipse item = (ItemEllipse)CopyTo(new ItemEllipse());
            item.StrokeWidth = StrokeWidth;
            item.fillShape = fillShape;
            item.strokeShape = strokeShape;
            return item;
        }
    }
}
