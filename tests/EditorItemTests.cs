using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataManager;
using LabelEditor;
using LabelEditor.Dialog;
using LabelEditor.ItemClass;
using MoBuilderTrackerControlLibrary;
using Xunit;

namespace Tests
{
    public class EditorItemTests
    {
        [Fact]
        public void TextIsInsertedAndEditedInPlace()
        {
            using (EditorSession editor = new EditorSession())
            {
                editor.Run("문자열S_OnExecuteCommand");
                TextBox box = (TextBox)editor["inputText"];
                Assert.NotNull(box);
                ItemText item = (ItemText)editor["selectedItem"];
                Assert.Equal(item.Text, box.Text);
                box.Text = "Hello";
                editor.Run("Label_MouseDown", editor.Form.CurrentLabel, null);
                Assert.Null(editor["inputText"]);
                Assert.Equal("Hello", item.Text);
                Assert.Same(editor.Form.CurrentLabel, item.Parent);

                editor.Run("워드아트S_OnExecuteCommand");
                ItemWordArt art = (ItemWordArt)editor["selectedItem"];
                Assert.NotNull(editor["inputText"]);
                ((TextBox)editor["inputText"]).Text = "Round";
                ComboBox type = (ComboBox)editor["toolbarComboBoxWordArtType"];
                Assert.Equal(1, type.SelectedIndex);
                type.SelectedIndex = 0;
                ((NumericUpDown)editor["toolbarWordArtAngleUpDown"]).Value = 90;
                Assert.Equal(0, art.Type);
                Assert.Equal(90f, art.Angle);
                editor.Run("Label_MouseDown", editor.Form.CurrentLabel, null);
                Assert.Equal("Round", art.Text);
            }
        }

        [Fact]
        public void SerialIsSetInItsPanelAndNumberedAcrossLabelsWhenCopiedToAll()
        {
            using (EditorSession editor = new EditorSession())
            {
                editor.Run("일련번호S_OnExecuteCommand");
                ItemSerial serial = (ItemSerial)editor["selectedItem"];
                Assert.Null(editor["inputText"]);
                ((TextBox)editor["textBoxSerialStart"]).Text = "7";
                ((NumericUpDown)editor["numericSerialLength"]).Value = 3;
                ((TextBox)editor["textBoxSerialFront"]).Text = "A-";
                ((TextBox)editor["textBoxSerialBack"]).Text = "-Z";
                ((RadioButton)editor["radioButtonFill1"]).Checked = true;
                Assert.Equal("A-  7-Z", serial.Text);
                ((NumericUpDown)editor["numericSerialInc"]).Value = 5;

                editor.Answer<Form>(box => box.DialogResult = DialogResult.Yes);
                editor.Run("buttonPageCopy_Click");
                PageObject page = (PageObject)editor["pageObject"];
                for (int i = 1; i < page.labelContainer.Count; i++)
                {
                    LabelPanel label = (LabelPanel)page.labelContainer[i];
                    Assert.Equal((i + 1).ToString(), label.Controls.OfType<ItemSerial>().Single().Text);
                }
            }
        }

        [Fact]
        public void DataFieldsAndBoundBarcodesFollowTheRecord()
        {
            using (EditorSession editor = new EditorSession())
            {
                string list = Path.GetTempFileName();
                File.WriteAllText(list, "이름,우편번호,코드\r\n홍길동,04524,111\r\n김철수,48058,222\r\n");
                using (DataManagerForm data = new DataManagerForm(list))
                {
                    data.Show();
                    EditorSession.Invoke(data, "SetAllChecked", true);
                    EditorSession.Invoke(data, "apply_Click");
                    editor.Answer<SelectDataField>(d =>
                    {
                        d.checkedListBoxField.SetItemChecked(0, true);
                        d.checkedListBoxField.SetItemChecked(1, true);
                        EditorSession.Invoke(d, "buttonOk_Click");
                    });
                    editor.Run("자료가져오기_Complete", data);
                }
                LabelPanel label = editor.Form.CurrentLabel;
                ItemField[] fields = label.Controls.OfType<ItemField>().Concat(label.Controls.OfType<Tracker>().Select(t => t.SelectedControl).OfType<ItemField>()).OrderBy(f => f.SelectedField).ToArray();
                Assert.Equal(new[] { "홍길동", "04524" }, fields.Select(f => f.Text));

                editor.Run("바코드B_OnExecuteCommand");
                ItemBarcode barcode = (ItemBarcode)editor["selectedItem"];
                ((RadioButton)editor["radioButtonBarcode2"]).Checked = true;
                ((ComboBox)editor["comboBoxBarcodeField"]).SelectedIndex = 2;
                Assert.Equal("{3}111", barcode.code);

                editor.Run("우편번호바코드P_OnExecuteCommand");
                ItemPostBarcode post = (ItemPostBarcode)editor["selectedItem"];
                ((RadioButton)editor["radioButtonPostBarcode1"]).Checked = true;
                ((ComboBox)editor["comboBoxPostBarcodeField"]).SelectedIndex = 1;
                Assert.Equal("{2}04524", post.strPostText);

                editor.Run("일련번호S_OnExecuteCommand");
                ItemSerial serial = (ItemSerial)editor["selectedItem"];
                editor.Run("바코드B_OnExecuteCommand");
                ItemBarcode serialBarcode = (ItemBarcode)editor["selectedItem"];
                ((RadioButton)editor["radioButtonBarcode3"]).Checked = true;
                ((ComboBox)editor["comboBoxBarcodeSerial"]).SelectedIndex = 0;
                Assert.Equal("[0]0001", serialBarcode.code);

                editor.Run("다음데이터N_OnExecuteCommand");
                Assert.Equal(new[] { "김철수", "48058" }, fields.Select(f => f.Text));
                Assert.Equal("{3}222", barcode.code);
                Assert.Equal("{2}48058", post.strPostText);
                Assert.Equal("0002", serial.Text);
                Assert.Equal("[0]0002", serialBarcode.code);
            }
        }
    }
}
