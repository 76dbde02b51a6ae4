/*
 * Renders editor items into bitmaps and checks their pixels. The two helpers draw a postal barcode
 * or a text item onto a white canvas sized to the item. Tests then compare whole images pixel by
 * pixel or probe single points. They cover text wrapping, a table cell colour drawn at an offset,
 * circular word art with an oversized font, and the millimetre to pixel round trip in CoordSystem.
 */
using System.Drawing;
using LabelEditor;
using LabelEditor.ItemClass;
using Xunit;

namespace Tests
{
    public class ItemTests
    {
        /// <summary>
        /// The returned bitmap is sized to the item's own width and height, and the caller must
        /// dispose it.
        /// </summary>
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

        /// <summary>
        /// Walks every pixel of a, so b must be at least as large as a, or GetPixel throws.
        /// </summary>
        static bool Same(Bitmap a, Bitmap b)
        {
            for (int x = 0; x < a.Width; x++)
                for (int y = 0; y < a.Height; y++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y)) return false;
            return true;
        }

        static Bitmap DrawText(string text, Font font)
        {
            using (ItemText item = new ItemText())
            {
                item.Font = font;
                item.Text = text;
                item.Size = new Size(40, 120);
                Bitmap bmp = new Bitmap(item.Width, item.Height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    item.DrawItem(g, 0, 0, null);
                }
                return bmp;
            }
        }

        [Fact]
        public void TextWrapsEveryCharacterIntoTheBox()
        {
            // The box holds two of the 16 px wide characters, upright or in a vertical font.
            foreach (bool vertical in new[] { false, true })
                using (Font font = new Font("DejaVu Sans Mono", 20, FontStyle.Regular, GraphicsUnit.Point, 1, vertical))
                    Assert.True(Same(DrawText("ABCDE", font), DrawText("AB\nCD\nE", font)), "vertical: " + vertical);
        }

        [Fact]
        public void TableCellColourFillsItsCellWhereTheTableIsDrawn()
        {
            using (ItemTable table = new ItemTable())
            using (Bitmap bmp = new Bitmap(160, 160))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                table.Size = new Size(90, 90);
                // Start and end points are both (0,0), so only the first cell is coloured.
                table.SetSeletedCellColor(new Point(0, 0), new Point(0, 0), Color.Blue);
                g.Clear(Color.White);
                table.DrawItem(g, 60, 60);         // drawn at an offset of 60, 60
                // The table starts at (60,60), so the point (75,75) lies 15 px inside its first
                // cell, while (15,15) is above and left of the table and stays white.
                Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(75, 75).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(15, 15).ToArgb());
            }
        }

        [Fact]
        public void CircleWordArtRunsOverTheTopWithAFontLargeForTheCircle()
        {
            // The circle's 120 px are less than 2.8 times the 50 pt font.
            using (ItemWordArt art = new ItemWordArt())
            using (Font font = new Font("DejaVu Sans", 50))
            using (Bitmap bmp = new Bitmap(120, 120))
            {
                art.Text = "Hi";
                art.Font = font;
                art.Size = bmp.Size;
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    art.DrawItem(g, 0, 0, null);
                }
                int[] inked = new int[2];
                for (int x = 0; x < bmp.Width; x++)
                    for (int y = 0; y < bmp.Height; y++)
                        if (bmp.GetPixel(x, y).R < 128) inked[y * 2 / bmp.Height]++;
                // With the font too large for the circle, all ink must land in the upper half.
                Assert.True(inked[0] > 0 && inked[1] == 0, "ink in the upper and lower half: " + inked[0] + ", " + inked[1]);
            }
        }

        [Fact]
        public void PostBarcodeDrawsTheBoundFormLikeItsDigits()
        {
            // The bound form with braces and a hyphen must draw like the plain digits. A changed
            // last digit must differ, and so must a bound form with five digits.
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
