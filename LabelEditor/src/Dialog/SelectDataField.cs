using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace LabelEditor.Dialog
{
    /// <summary>
    /// 데이터 필드 선택: 자료 목록의 열 가운데 라벨에 넣을 필드를 고른다.
    /// </summary>
    public class SelectDataField : Form
    {
        public delegate void AddItemFieldHandler(SelectDataField f);
        public event AddItemFieldHandler AddItemFieldFunc;

        public CheckedListBox checkedListBoxField;
        private Button buttonOk;
        private Button buttonCancel;

        public SelectDataField()
        {
            InitializeComponent();
            this.Text = Language.chooseField;
            buttonOk.Text = Language.ok;
            buttonCancel.Text = Language.cancel;
        }

        /// <summary>
        /// Column 0 of the data list is the "▶" current-record marker, so list entry k is column
        /// k + 1.
        /// </summary>
        public void Init(ListView.ColumnHeaderCollection columns)
        {
            // Cleared so calling Init again does not duplicate entries.
            checkedListBoxField.Items.Clear();
            for (int i = 1; i < columns.Count; i++)
                checkedListBoxField.Items.Add(columns[i].Text);
        }

        /// <summary>
        /// Appends list positions to the caller's list without clearing it; add 1 to get the column
        /// index.
        /// </summary>
        public void GetSelectedIndex(ArrayList result)
        {
            foreach (int index in checkedListBoxField.CheckedIndices)
                result.Add(index);
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Subscribers run before Close, while the checks are still readable through
            // GetSelectedIndex.
            if (AddItemFieldFunc != null)
                AddItemFieldFunc(this);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.checkedListBoxField = new CheckedListBox();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // checkedListBoxField
            // 
            this.checkedListBoxField.Location = new Point(12, 12);
            this.checkedListBoxField.Name = "checkedListBoxField";
            this.checkedListBoxField.Size = new Size(200, 196);
            this.checkedListBoxField.TabIndex = 0;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new Point(56, 218);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "확인";
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(137, 218);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "취소";
            // 
            // SelectDataField
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(224, 253);
            this.Controls.Add(this.checkedListBoxField);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectDataField";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "필드 선택";
            this.ResumeLayout(false);
        }
    }
}
