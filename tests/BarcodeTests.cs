using System.Drawing;
using System.Linq;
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
                    // A strongly red pixel, with R above 192 and G and B below 64, marks a code
                    // drawn as invalid.
                    if (c.R > 192 && c.G < 64 && c.B < 64) return true;
                }
            return false;
        }

        [Fact]
        public void ValidEan13DrawsItsBarsAcrossTheItem()
        {
            using (Bitmap bmp = Draw("EAN-13", "{A}590123412345"))
            {
                // A dark pixel in the last column shows the bars reach the item's right edge.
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

        [Fact]
        public void MainCodeGivenWithItsCheckDigitKeepsTheSupplement()
        {
            // The same code and supplement, the main code once with and once without its check digit.
            foreach (string[] c in new[] { new[] { "UPC-A + 2", "03600029145212", "0360002914512" }, new[] { "EAN-13 + 5", "400638133393112345", "40063813339312345" }, new[] { "EAN-8 + 2", "9638507412", "963850712" } })
                using (Bitmap full = Draw(c[0], c[1]))
                using (Bitmap bmp = Draw(c[0], c[2]))
                {
                    Assert.False(Red(bmp), c[2]);
                    // The middle rows must match pixel for pixel. If the check digit were not
                    // recognised, a digit would slide into the supplement and change the bars.
                    Assert.True(Enumerable.Range(0, bmp.Width).All(x => bmp.GetPixel(x, bmp.Height / 2) == full.GetPixel(x, full.Height / 2)), c[1]);
                }
        }
    }
}
