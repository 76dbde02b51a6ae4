using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataManager;
using Xunit;

namespace Tests
{
    public class DataManagerTests
    {
        /// <summary>
        /// There is a header and three records. The second address holds a comma and doubled
        /// quotes, so a save must quote it to reopen the same.
        /// </summary>
        const string List = "이름,우편번호,주소\r\n홍길동,04524,서울특별시 중구 세종대로 110\r\n"
            + "김철수,48058,\"부산광역시 해운대구, \"\"센텀\"\"중앙로 79\"\r\n이영희,61475,광주광역시 동구 금남로 245\r\n";

        static void Call(object form, string method, params object[] args)
        {
            // The handlers are private. If one is renamed, GetMethod gives null and the call
            // throws NullReferenceException.
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        static string TempList(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        static List<string> Rows(DataGridView data)
        {
            // The grid's new-record row and each row's first cell are left out, and the rest is
            // joined with "|".
            return data.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value))).ToList();
        }

        [Fact]
        public void SavedListReopensWithTheSameRows()
        {
            string saved = Path.GetTempFileName();
            using (var form = new DataManagerForm(TempList(List)))
            {
                form.Show();
                Call(form, "AddNewRecord_Click", null, EventArgs.Empty);
                // Index 3 is the added record, after the three from the list.
                form.Data.Rows[3].Cells[1].Value = "박민수";
                Call(form, "SaveList", saved);
                using (var reopened = new DataManagerForm(saved))
                {
                    // This is three listed records plus the one added.
                    Assert.Equal(4, Rows(reopened.Data).Count);
                    Assert.Equal(Rows(form.Data), Rows(reopened.Data));
                }
            }
        }

        [Fact]
        public void FieldAddedWithTheCursorOnTheNewRecordRowLeavesTheGridPainting()
        {
            using (var form = new DataManagerForm(TempList(List)))
            using (var timer = new Timer { Interval = 50 })
            {
                form.Show();
                form.Data.CurrentCell = form.Data.Rows[form.Data.NewRowIndex].Cells[1];
                // newField_Click blocks in a modal input box. The timer fills in the field name
                // and closes the box with OK.
                timer.Tick += delegate
                {
                    Form input = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (input != null)
                    {
                        input.Controls.OfType<TextBox>().Single().Text = "Company";
                        input.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                Call(form, "newField_Click", null, EventArgs.Empty);
                // Drawing forces a paint, so the test fails if painting throws.
                form.Data.DrawToBitmap(new Bitmap(form.Data.Width, form.Data.Height), form.Data.ClientRectangle);
                // The first record gets an empty value for the new field.
                Assert.Equal(new[] { "홍길동|04524|서울특별시 중구 세종대로 110|" }, Rows(form.Data).Take(1));
            }
        }

        // The dialog reads mdb\Zipcode.mdb next to DataManager.dll, as in the installed bin\.
        static void CopyZipcodeDatabase()
        {
            string mdb = Path.Combine(Path.GetDirectoryName(typeof(PostSearchDialog).Assembly.Location), "mdb");
            Directory.CreateDirectory(mdb);
            File.Copy(Path.Combine(Paths.Root, "bin", "mdb", "Zipcode.mdb"), Path.Combine(mdb, "Zipcode.mdb"), true);
        }

        [Fact]
        public void PostSearchFromTheEditorListsTheMatchingAddressesAndRefusesAnEmptyInput()
        {
            CopyZipcodeDatabase();
            using (EditorSession editor = new EditorSession())
            {
                editor.Run("우편번호검색P_OnExecuteCommand");
                PostSearchDialog dlg = Application.OpenForms.OfType<PostSearchDialog>().Single();
                // The dialog disables the editor while it is open.
                Assert.False(editor.Form.Enabled);
                var text = (TextBox)EditorSession.Field(dlg, "textAddress");
                var list = (ListView)EditorSession.Field(dlg, "listResult");

                text.Text = "세종대로";
                Call(dlg, "search_Click", null, EventArgs.Empty);
                var found = new[] { "100744 서울특별시 중구 세종대로 110", "110760 서울특별시 종로구 세종대로 209" };
                Assert.Equal(found, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text));

                // an empty input is refused with a message box
                int messages = 0;
                // Every message box is counted and closed.
                editor.Answer<Form>(box => { messages++; box.Close(); });
                // A single space counts as an empty input.
                text.Text = " ";
                Call(dlg, "search_Click", null, EventArgs.Empty);
                Assert.Equal(1, messages);
                // The refused search leaves the earlier two results in place.
                Assert.Equal(2, list.Items.Count);

                dlg.Close();
                Assert.True(editor.Form.Enabled);

                // A found code pasted into a post barcode draws bars, not the invalid-number text in red.
                editor.Run("우편번호바코드P_OnExecuteCommand");
                ((TextBox)editor["textBoxPostBarcodeText"]).Text = list.Items[0].SubItems[0].Text;
                Control post = (Control)editor["selectedItem"];
                Bitmap bars = new Bitmap(post.Width, post.Height);
                post.DrawToBitmap(bars, new Rectangle(0, 0, post.Width, post.Height));
                Assert.DoesNotContain(Enumerable.Range(0, bars.Width * bars.Height).Select(i => bars.GetPixel(i % bars.Width, i / bars.Width)), c => c.R > 200 && c.G < 50);
            }
        }

        [Fact]
        public void PostCodeChosenInTheSearchFillsTheCurrentRecord()
        {
            CopyZipcodeDatabase();
            using (var form = new DataManagerForm(null))
            {
                form.Show();
                Call(form, "AddNewRecord_Click", null, EventArgs.Empty);
                Call(form, "FindZipCode_Click", null, EventArgs.Empty);
                PostSearchDialog dlg = Application.OpenForms.OfType<PostSearchDialog>().Single();
                Assert.False(form.Enabled);
                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                ((TextBox)typeof(PostSearchDialog).GetField("textAddress", flags).GetValue(dlg)).Text = "내방로";
                Call(dlg, "search_Click", null, EventArgs.Empty);
                ((ListView)typeof(PostSearchDialog).GetField("listResult", flags).GetValue(dlg)).Items[0].Selected = true;
                Call(dlg, "listResult_DoubleClick", null, EventArgs.Empty);

                Assert.True(form.Enabled);
                // The chosen code and address fill the added record. The other cells stay as a new
                // record leaves them.
                Assert.Equal(new object[] { false, "", "502701", "광주광역시 서구 내방로 111", "" }, form.Data.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            }
        }
    }
}
