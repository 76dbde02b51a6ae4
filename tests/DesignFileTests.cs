/*
 * Builds a page holding one label with one item of each kind below and a three-column data list,
 * then saves and reopens it the way the editor does. FileConverter.ObjectToByte fills a
 * SavePageObject, and BinaryFormatter writes it to memory. The stream is read back through
 * SavePageObjectBinder, and FileConverter.ByteToObject rebuilds a fresh PageObject from it. The
 * reopened page must match the original in its sheet ID, the recorded image path, the item types
 * and their order, each item's kept values as compared by Values, a loaded image, and the list's
 * headers and rows.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using LabelEditor;
using LabelEditor.FileClass;
using LabelEditor.ItemClass;
using Xunit;

namespace Tests
{
    public class DesignFileTests
    {
        // The item's values FileConverter keeps: its own properties plus the inherited ones it writes.
        static string Values(Control c)
        {
            // The namespace test picks up every property the item classes declare themselves. The
            // six names add the inherited control properties FileConverter writes, and any other
            // inherited property is left out of the comparison.
            var props = c.GetType().GetProperties().Where(p => p.DeclaringType.Namespace == "LabelEditor.ItemClass"
                || new[] { "Text", "Name", "Font", "AutoSize", "Location", "Size" }.Contains(p.Name));
            // Sorting by name keeps the string independent of the order reflection returns
            // properties in, so two items of one type give comparable strings.
            return string.Join("|", props.OrderBy(p => p.Name).Select(p =>
            {
                object v = p.GetValue(c, null);
                StringFormat f = v as StringFormat;
                // A StringFormat is compared by its two alignments and an image by its presence,
                // since neither object equals a rebuilt copy. Every other value is compared by its
                // ToString text, such as "Font=[Font: ...]".
                return p.Name + "=" + (f != null ? f.Alignment + "/" + f.LineAlignment : v is Image ? "image" : v);
            }));
        }

        [Fact]
        public void SavedDesignReopensWithTheSameItemsAndList()
        {
            // A real 4×4 PNG on disk gives ItemImage a file to load, and its path is what the
            // saved object must record (checked against arrImgFName below).
            string png = Path.Combine(Path.GetTempPath(), "designfiletest.png");
            using (Bitmap b = new Bitmap(4, 4)) b.Save(png);

            PageObject page = new PageObject();
            page.labelPageInfo = new LabelPageInfo { ID = "A001", Row = 1, Column = 1, LabelWidth = 60, LabelHeight = 30 };
            LabelPanel label = new LabelPanel();
            page.labelContainer.Add(label);
            Font font = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold);

            ItemText text = new ItemText { Text = "Hello", Font = font, LineSpace = 3, Location = new Point(3, 4), ZIndex = 1, IsLocked = true, StrokeColor = Color.Red, ZoomScale = 1.5f };
            text.Format.Alignment = StringAlignment.Center;
            ItemField field = new ItemField { Text = "Kim", Font = font, SelectedField = 1, ZipCodeLine = true };
            ItemSerial serial = new ItemSerial { Name = "serial1", Font = font, Increases = 2, Length = 5, StartNumber = 7, TextFront = "N", TextBackw = "#", FillMode = 1 };
            serial.updateSerial(1);
            ItemWordArt art = new ItemWordArt { Text = "Round", Font = font, Type = 0, Angle = 30f };
            ItemImage image = new ItemImage(png) { bGray = true, fTransparent = 5f };
            ItemBarcode barcode = new ItemBarcode { code = "{2}123456", symbology = "CODE 39", displayCode = true, font = font };
            ItemLine line = new ItemLine { LineDirect = LineDirections.Vertical, StrokeWidth = 3f, strokeShape = 2, startCap = 1, endCap = 2, LandScape = true };
            ItemRect rect = new ItemRect { Round = 10, StrokeWidth = 2f, fillShape = 5, strokeShape = 4, FillColor = Color.Yellow };
            ItemEllipse ellipse = new ItemEllipse { StrokeWidth = 4f, fillShape = 6, strokeShape = 1 };
            ItemGrad grad = new ItemGrad { ColorStart = Color.Blue, ColorEnd = Color.Green, GradDirect = LineDirections.Vertical };
            ItemPostBarcode post = new ItemPostBarcode { strPostText = "{2}654321" };
            // The order of this array is the order expected back on the reopened label, as the
            // type and value comparisons pair items by position.
            Control[] items = { text, field, serial, art, image, barcode, line, rect, ellipse, grad, post };
            label.Controls.AddRange(items);

            page.dbManager = new ListView();
            page.dbManager.Columns.Add(""); page.dbManager.Columns.Add("Name"); page.dbManager.Columns.Add("Zip");
            // The first column is the record marker column, so "▶" and " " are stored as row text
            // and must survive the round trip unchanged.
            page.dbManager.Items.Add(new ListViewItem(new[] { "▶", "Kim", "123456" }));
            page.dbManager.Items.Add(new ListViewItem(new[] { " ", "Lee", "654321" }));

            // Save and open as the editor does (only the types a design holds are read back).
            SavePageObject saved = new SavePageObject();
            FileConverter.ObjectToByte(page, saved);
            MemoryStream file = new MemoryStream();
            new BinaryFormatter().Serialize(file, saved);
            // Rewinds the stream so the formatter reads from the start of what it just wrote.
            file.Position = 0;
            PageObject opened = new PageObject();
            // The binder limits which types deserialization may create to the types a design
            // holds; the third argument is the folder ByteToObject is given for the rebuilt page.
            FileConverter.ByteToObject((SavePageObject)new BinaryFormatter { Binder = new SavePageObjectBinder() }.Deserialize(file), opened, Path.GetTempPath());

            Assert.Equal("A001", opened.labelPageInfo.ID);
            // Only the one image item contributes a path, so the list holds exactly the PNG's
            // path.
            Assert.Equal(new object[] { png }, saved.arrImgFName.ToArray());
            Control[] back = ((LabelPanel)opened.labelContainer[0]).Controls.Cast<Control>().ToArray();
            Assert.Equal(items.Select(c => c.GetType()), back.Select(c => c.GetType()));
            Assert.Equal(items.Select(Values), back.Select(Values));
            // Index 4 is the ItemImage in the items array; its Image must be loaded again on
            // reopening.
            Assert.NotNull(((ItemImage)back[4]).Image);
            Assert.Equal(new[] { "", "Name", "Zip" }, opened.dbManager.Columns.Cast<ColumnHeader>().Select(h => h.Text));
            Assert.Equal(new[] { "▶", " ", "Lee", "654321" }, new[] { opened.dbManager.Items[0].Text, opened.dbManager.Items[1].Text,
                opened.dbManager.Items[1].SubItems[1].Text, opened.dbManager.Items[1].SubItems[2].Text });
        }
    }
}
