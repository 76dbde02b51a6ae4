using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LabelEditor
{
    /// <summary>
    /// One label cell holding its items. It draws the label's outline by the sheet's shape, as the
    /// sheet previews do: 0 rounded, 1 rectangle, 2 CD (outer and inner circle), 3 name-card CD
    /// (rounded with inner circle), 4 cassette (rounded with inner rounded rectangle).
    /// </summary>
    public class LabelPanel : Panel
    {
        public LabelPageInfo labelPageInfo;

        public LabelPanel()
        {
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Panels made by file open or list import get their page info later.
            if (labelPageInfo == null)
                return;

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle outer = new Rectangle(0, 0, Width - 1, Height - 1);
            int dx = CoordSystem.MilliToPixel(labelPageInfo.InnerWidth);
            int dy = CoordSystem.MilliToPixel(labelPageInfo.InnerHeight);
            if (labelPageInfo.landScape)
            {
                int t = dx; dx = dy; dy = t;
            }
            Rectangle inner = new Rectangle(dx, dy, outer.Width - dx * 2, outer.Height - dy * 2);
            int round = CoordSystem.MilliToPixel(3);

            switch (labelPageInfo.Shape)
            {
                case LabelShapes.RoundRectangle:
                    g.DrawPath(Pens.Black, RoundedPath(outer, round));
                    break;
                case LabelShapes.Rectangle:
                    g.DrawRectangle(Pens.Black, outer);
                    break;
                case LabelShapes.CD:
                    g.DrawEllipse(Pens.Black, outer);
                    g.DrawEllipse(Pens.Black, inner);
                    break;
                case LabelShapes.NameCardCD:
                    g.DrawPath(Pens.Black, RoundedPath(outer, round));
                    g.DrawEllipse(Pens.Black, inner);
                    break;
                case LabelShapes.Cassette:
                    g.DrawPath(Pens.Black, RoundedPath(outer, round));
                    g.DrawPath(Pens.Black, RoundedPath(inner, round));
                    break;
            }
        }

        /// <summary>
        /// Rectangle with quarter-circle corners of the given radius (capped at half the shorter side).
        /// </summary>
        internal static GraphicsPath RoundedPath(Rectangle r, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            int d = System.Math.Min(radius * 2, System.Math.Min(r.Width, r.Height));
            if (d <= 0)
            {
                path.AddRectangle(r);
                return path;
            }
            path.AddArc(r.X, r.Y, d, d, 180, 90);
            path.AddArc(r.Right - d, r.Y, d, d, 270, 90);
            path.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
            path.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
