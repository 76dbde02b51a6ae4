using System.Drawing;
using LabelEditor;
using LabelEditor.ItemClass;
using Xunit;

namespace Tests
{
    public class ItemTests
    {
        static Bitmap Draw(string postText)
        {
            using (ItemPostBarcode item = new ItemPostBarcode())
            {
                item.strPostText = postText;
                Bitmap bmp = new Bitmap(item.Width, item.Height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    item.DrawItem(g, 0, 0);
                }
                return bmp;
            }
        }

        static bool Same(Bitmap a, Bitmap b)
        {
            for (int x = 0; x < a.Width; x++)
                for (int y = 0; y < a.Height; y++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y)) return false;
            return true;
        }

        [Fact]
        public void PostBarcodeDrawsTheBoundFormLikeItsDigits()
        {
            Bitmap plain = Draw("123456"), bound = Draw("{2}123-456"), other = Draw("123457"), invalid = Draw("{2}12345");
            Assert.True(Same(plain, bound));
            Assert.False(Same(plain, other));
            Assert.False(Same(plain, invalid));
        }

        [Fact]
        public void MillimetresTurnedToPixelsAndBackKeepTheirLength()
        {
            // The rulers take the label's place in pixels back to millimetres.
            Assert.Equal(100, CoordSystem.PixelToMilli(CoordSystem.MilliToPixel(100f)), 0);
        }
    }
}
