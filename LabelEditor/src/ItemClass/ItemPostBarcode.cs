using System.Drawing;
using System.Windows.Forms;

namespace LabelEditor.ItemClass
{
    /// <summary>
    /// Postal-code bars for a six-digit postal code. strPostText holds the digits, or "{n}digits"
    /// when bound to list column n (the prefix is not drawn). Each digit and a check digit
    /// (making the digit sum a multiple of 10) become five bars, two of them tall (weights
    /// 7-4-2-1-0, 0 = 7+4), between a tall frame bar at each end.
    /// </summary>
    public class ItemPostBarcode : ItemBase
    {
        static readonly string[] patterns = { "11000", "00011", "00101", "00110", "01001", "01010", "01100", "10001", "10010", "10100" };

        public ItemPostBarcode()
        {
            Size = CoordSystem.MilliToPixel(new Size(40, 10));
            BackColor = Color.White;
            StrokeColor = Color.Black;
            FillColor = Color.White;
            strPostText = "000000";
        }

        string postText;
        public string strPostText { get { return postText; } set { postText = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawItem(e.Graphics, 0, 0);
        }

        public void DrawItem(Graphics g, int x, int y)
        {
            string text = strPostText ?? "";
            if (text.StartsWith("{") && text.IndexOf('}') > 0)
                text = text.Substring(text.IndexOf('}') + 1);
            string digits = "";
            foreach (char c in text)
            {
                if (c >= '0' && c <= '9')
                    digits += c;
            }
            if (digits.Length != 6)
            {
                g.DrawString(LabelEditor.Language.Invalid_Barcode_Number, new Font("Arial", 10), Brushes.Red, new PointF(x, y));
                return;
            }

            int sum = 0;
            foreach (char c in digits)
                sum += c - '0';
            digits += (char)('0' + (10 - sum % 10) % 10);
            string bars = "1";
            foreach (char c in digits)
                bars += patterns[c - '0'];
            bars += "1";

            Rectangle r = ShapeStyle.BeginTurn(g, this, x, y);
            float pitch = r.Width / (float)bars.Length;
            using (Brush brush = new SolidBrush(Color.Black))
            {
                for (int i = 0; i < bars.Length; i++)
                {
                    float h = bars[i] == '1' ? r.Height : r.Height * 0.4f;
                    g.FillRectangle(brush, r.X + pitch * i + pitch / 4, r.Bottom - h, pitch / 2, h);
                }
            }
            ShapeStyle.EndTurn(g, this, x, y);
        }

        public override object Clone()
        {
            ItemPostBarcode item = (ItemPostBarcode)CopyTo(new ItemPostBarcode());
            item.strPostText = strPostText;
            return item;
        }
    }
}
