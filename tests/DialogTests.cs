using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using LabelEditor.Dialog;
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
    }
}
