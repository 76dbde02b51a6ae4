using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using LabelEditor.Dialog;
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
                // the table drawing is 174 x 118 with 3 x 3 equal cells: drag from the first cell to column 2, row 3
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
