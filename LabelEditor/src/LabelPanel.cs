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
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            DrawOutline(e.Graphics, labelPageInfo, new Rectangle(0, 0, Width - 1, Height - 1));
        }

        /// <summary>
        /// Draws the outline of a label of the sheet in the given bounds; the inner outline is turned with the
        /// bounds (a turned label in landscape is higher than wide where the sheet's label is wider).
        /// </summary>
        internal static void DrawOutline(Graphics g, LabelPageInfo info, Rectangle outer)
        {
            int dx = CoordSystem.MilliToPixel(info.InnerWidth);
            int dy = CoordSystem.MilliToPixel(info.InnerHeight);
            if ((outer.Width > outer.Height) != (info.LabelWidth > info.LabelHeight))
            {
                int t = dx; dx = dy; dy = t;
            }
            Rectangle inner = new Rectangle(outer.X + dx, outer.Y + dy, outer.Width - dx * 2, outer.Height - dy * 2);
            int round = CoordSystem.MilliToPixel(3);

            switch (info.Shape)
            {
                case LabelShapes.RoundRectangle:
                    g.DrawPath(Pens.Black, MainForm.CreateRoundedRectanglePath(outer, round));
                    break;
                case LabelShapes.Rectangle:
                    g.DrawRectangle(Pens.Black, outer);
                    break;
                case LabelShapes.CD:
                    g.DrawEllipse(Pens.Black, outer);
                    g.DrawEllipse(Pens.Black, inner);
                    break;
                case LabelShapes.NameCardCD:
                    g.DrawPath(Pens.Black, MainForm.CreateRoundedRectanglePath(outer, round));
                    g.DrawEllipse(Pens.Black, inner);
                    break;
                case LabelShapes.Cassette:
                    g.DrawPath(Pens.Black, MainForm.CreateRoundedRectanglePath(outer, round));
                    g.DrawPath(Pens.Black, MainForm.CreateRoundedRectanglePath(inner, round));
                    break;
            }
        }
    }
}
