using System.Drawing;
using LabelEditor.ItemClass;
using Xunit;

namespace Tests
{
    public class BarcodeTests
    {
        // The item drawn as the label draws it, onto white.
        static Bitmap Draw(string symbology, string code)
        {
            using (ItemBarcode item = new ItemBarcode())
            {
                item.symbology = symbology;
                item.code = code;
                item.displayCode = true;
                item.font = new Font("Arial", 10);
                item.GenerateBarcode();
                Bitmap bmp = new Bitmap(item.Width, item.Height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    item.DrawItem(g);
                }
                return bmp;
            }
        }

        static bool Red(Bitmap bmp)
        {
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                {
                    Color c = bmp.GetPixel(x, y);
                    if (c.R > 192 && c.G < 64 && c.B < 64) return true;
                }
            return false;
        }

        [Fact]
        public void ValidEan13DrawsItsBarsAcrossTheItem()
        {
            using (Bitmap bmp = Draw("EAN-13", "{A}590123412345"))
            {
                Assert.True(bmp.GetPixel(bmp.Width - 1, 5).GetBrightness() < 0.5f);
                Assert.False(Red(bmp));
            }
        }

        [Fact]
        public void UpcEWithSupplementTakesTheLastDigitsAsTheSupplement()
        {
            // A 7- or 8-digit UPC-E code followed by its 2 or 5 supplement digits.
            foreach (string[] c in new[] { new[] { "UPC-E + 2", "012345612" }, new[] { "UPC-E + 2", "0123456512" }, new[] { "UPC-E + 5", "0123456512345" } })
                using (Bitmap bmp = Draw(c[0], c[1]))
                    Assert.False(Red(bmp), c[1]);
        }
    }
}
