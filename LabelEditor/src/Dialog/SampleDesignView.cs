using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LabelEditor.Properties;

namespace LabelEditor.Dialog
{
    /// <summary>
    /// 샘플 디자인 선택: 용지(labelID)에 맞는 샘플 디자인(.lbf)을 보여 주고 고른 파일을 돌려준다.
    /// 샘플 파일 이름은 "labelID_이름.lbf"이고, SamplePath 설정이 "null"이면 프로그램 폴더의 sample 폴더에서 찾는다.
    /// </summary>
    public class SampleDesignView : Form
    {
        public string labelID;
        public string samplePath;

        private Settings setting = new Settings();
        private string[] sampleFiles = new string[0];

        private ListBox listBoxSample;
        private Button buttonOk;
        private Button buttonCancel;

        public SampleDesignView()
        {
            InitializeComponent();
            this.Text = Language.sample;
            buttonOk.Text = Language.ok;
            buttonCancel.Text = Language.cancel;
        }

        private void SampleDesignView_Load(object sender, EventArgs e)
        {
            // The literal string "null" marks an unset setting; any other value is used as the
            // folder.
            string folder = setting.SamplePath.Equals("null") ? Path.Combine(Application.StartupPath, "sample") : setting.SamplePath;
            // labelID must be set before the form loads; when it is null, sampleFiles stays empty
            // and the loop below never reads it.
            if (labelID != null && Directory.Exists(folder))
            {
                // A labelID of "A4" matches files such as "A4_box.lbf".
                sampleFiles = Directory.GetFiles(folder, labelID + "_*.lbf");
                Array.Sort(sampleFiles);
            }
            foreach (string file in sampleFiles)
                listBoxSample.Items.Add(Path.GetFileNameWithoutExtension(file).Substring(labelID.Length + 1));
            if (listBoxSample.Items.Count > 0)
                listBoxSample.SelectedIndex = 0;
            buttonOk.Enabled = listBoxSample.Items.Count > 0;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Double-click also lands here, possibly with nothing selected.
            if (listBoxSample.SelectedIndex < 0) return;
            samplePath = sampleFiles[listBoxSample.SelectedIndex];
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.listBoxSample = new ListBox();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // listBoxSample
            // 
            this.listBoxSample.Location = new Point(12, 12);
            this.listBoxSample.Name = "listBoxSample";
            this.listBoxSample.Size = new Size(240, 184);
            this.listBoxSample.TabIndex = 0;
            this.listBoxSample.DoubleClick += new EventHandler(this.buttonOk_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new Point(96, 206);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "확인";
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(177, 206);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "취소";
            // 
            // SampleDesignView
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(264, 241);
            this.Controls.Add(this.listBoxSample);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SampleDesignView";
            this.ShowInTaskbar = false;
            this.Text = "샘플 디자인";
            this.Load += new EventHandler(this.SampleDesignView_Load);
            this.ResumeLayout(false);
        }
    }
}
