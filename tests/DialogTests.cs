using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using LabelEditor;
using LabelEditor.Dialog;
using LabelEditor.FileClass;
using LabelEditor.ItemClass;
using LabelEditor.UiClass;
using Xunit;

namespace Tests
{
    public class DialogTests
    {
        static void Invoke(object target, string handler)
        {
            target.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(target, new object[] { null, EventArgs.Empty });
        }

        static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        [Fact]
        public void NewProjectDialogReturnsChosenSheet()
        {
            using (CreateProjectView dialog = new CreateProjectView())
            {
                Invoke(dialog, "CreateProjectView_Load");
                ListBox sheets = (ListBox)Field(dialog, "formListBox");
                Assert.Equal(6, sheets.Items.Count);
                sheets.SelectedIndex = 4;
                Assert.StartsWith("2002\t", sheets.SelectedItem.ToString());
                Invoke(dialog, "CreateProjectBtn_Click");

                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                LabelPageInfo info = dialog.pageInfo;
                Assert.Equal("2002", info.ID);
                Assert.Equal(new Size(210, 297), info.DocumentSize);
                Assert.Equal(new object[] { 21.5f, 46.5f, 117f, 117f, 38f, 20f }, new object[] { info.MarginTop, info.MarginLeft, info.LabelWidth, info.LabelHeight, info.InnerWidth, info.MarginVertical });
                Assert.Equal(new[] { 2, 1 }, new[] { info.Row, info.Column });
                Assert.Equal(LabelShapes.CD, info.Shape);
            }
        }

        [Fact]
        public void StartDialogOpensRecentFile()
        {
            using (SelectField dialog = new SelectField())
            {
                string recent = Path.Combine(Application.StartupPath, "sample", "1021_Address.lbf");
                object settings = Field(dialog, "settings");
                settings.GetType().GetProperty("RecentFiles").SetValue(settings, new StringCollection { recent });
                Invoke(dialog, "SelectProductView_Load");
                ListBox recentList = (ListBox)Field(dialog, "recentProjectListBox");
                recentList.SelectedIndex = 0;
                Invoke(dialog, "RecentProejctBtn_Click");

                Assert.Equal(DialogResult.Yes, dialog.DialogResult);
                Assert.Equal(recent, dialog.filePath);
            }
        }

        [Fact]
        public void SampleViewListsSheetSamplesAndReturnsOneThatOpens()
        {
            using (SampleDesignView dialog = new SampleDesignView())
            {
                object settings = Field(dialog, "setting");
                settings.GetType().GetProperty("SamplePath").SetValue(settings, "null");   // samples beside the program
                dialog.labelID = "1021";
                Invoke(dialog, "SampleDesignView_Load");
                ListBox list = (ListBox)Field(dialog, "listBoxSample");
                Assert.Equal(new object[] { "Address", "Sender" }, new ArrayList(list.Items).ToArray());
                list.SelectedIndex = 1;
                Invoke(dialog, "buttonOk_Click");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);

                // opened as MainForm.fileOpen does
                PageObject page = new PageObject();
                using (Stream fs = File.OpenRead(dialog.samplePath))
                    FileConverter.ByteToObject((SavePageObject)new BinaryFormatter().Deserialize(fs), page, null);
                Assert.Equal("1021", page.labelPageInfo.ID);
                Assert.Equal(21, page.labelContainer.Count);
                Assert.Equal(5, ((LabelPanel)page.labelContainer[0]).Controls.Count);
            }
        }

        [Fact]
        public void FieldPickerMapsTickedEntriesToDataColumns()
        {
            ListView list = new ListView();
            foreach (string name in new[] { "▶", "name", "phone", "address" })
                list.Columns.Add(name);
            using (SelectDataField dialog = new SelectDataField())
            {
                dialog.Init(list.Columns);
                ArrayList picked = new ArrayList();
                dialog.AddItemFieldFunc += f => f.GetSelectedIndex(picked);
                dialog.checkedListBoxField.SetItemChecked(0, true);
                dialog.checkedListBoxField.SetItemChecked(2, true);
                Invoke(dialog, "buttonOk_Click");

                Assert.Equal(3, dialog.checkedListBoxField.Items.Count);
                Assert.Equal(new object[] { 0, 2 }, picked.ToArray());
                // the editor binds entry k to data column k + 1
                Assert.Equal("name", list.Columns[(int)picked[0] + 1].Text);
                Assert.Equal("address", list.Columns[(int)picked[1] + 1].Text);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
        }
    
        [Fact]
        public void TablePanelDragSelectsCellsAndSizesThem()
        {
            using (PanelTableProp panel = new PanelTableProp())
            {
                ItemTable table = new ItemTable();
                panel.SetItem(table);
                // the table drawing is 174 x 100 with 3 x 3 equal cells: drag from the first cell to column 2, row 3
                MethodInfo down = typeof(PanelTableProp).GetMethod("pictureTable_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
                MethodInfo move = typeof(PanelTableProp).GetMethod("pictureTable_MouseMove", BindingFlags.NonPublic | BindingFlags.Instance);
                down.Invoke(panel, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0) });
                move.Invoke(panel, new object[] { null, new MouseEventArgs(MouseButtons.Left, 0, 100, 500, 0) });
                Point begin = new Point(), end = new Point();
                panel.GetSelectPoint(ref begin, ref end);
                Assert.Equal(new Point(0, 0), begin);
                Assert.Equal(new Point(1, 2), end);

                panel.numericUpDownWidth.Value = 40;
                Assert.Equal(new float[] { 40, 40, -1 }, new[] { table.fWidth[0], table.fWidth[1], table.fWidth[2] });
                panel.numericUpDownRow.Value = 2;      // the selection shrinks with the table
                panel.GetSelectPoint(ref begin, ref end);
                Assert.Equal(2, table.GetRowNum());
                Assert.Equal(new Point(1, 1), end);
            }
        }
    }
}
