/*
 * Shows a folder's subfolders and matching files in a list beside an image preview, and writes the
 * picked path into the wrapped OpenFileDialog. That OpenFileDialog is only read for its Filter,
 * FilterIndex, FileName and InitialDirectory, and receives the result. ShowFolder fills the list
 * box and the entries list in step, so a selected index maps to its full path. A single click
 * previews a file; a double-click opens a folder or accepts a file; Enter in the path box does
 * either for a typed path.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LabelEditor.Controls
{
    /// <summary>
    /// 미리보기가 있는 파일 열기 대화상자: 폴더의 파일 목록 옆(StartLocation)에 고른 이미지를 보여 준다.
    /// OpenDialog의 Filter(FilterIndex), FileName, InitialDirectory를 따르고, 확인하면 고른 파일이 OpenDialog.FileName이 된다.
    /// </summary>
    public class FormOpenFileDialog : Form
    {
        private OpenFileDialog openDialog = new OpenFileDialog();
        /// <summary>
        /// Holds full paths in the same order as listBoxFiles.Items. AddEntry is the only place
        /// that adds to either, which keeps the indices aligned.
        /// </summary>
        private ArrayList entries = new ArrayList();

        private TextBox textBoxFolder;
        private ListBox listBoxFiles;
        private PictureBox picturePreview;
        private Button buttonOk;
        private Button buttonCancel;

        public FormOpenFileDialog()
        {
            InitializeComponent();
            this.Text = Language.open;
            buttonOk.Text = Language.open;
            buttonCancel.Text = Language.cancel;
        }

        public OpenFileDialog OpenDialog
        {
            get { return openDialog; }
        }

        public AddonWindowLocation StartLocation { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A relative FileName resolves against the current directory. With no FileName,
            // InitialDirectory is used. If that folder does not exist (an empty InitialDirectory
            // included), the current directory is shown.
            string start = openDialog.FileName != "" ? Path.GetDirectoryName(Path.GetFullPath(openDialog.FileName)) : openDialog.InitialDirectory;
            ShowFolder(Directory.Exists(start) ? start : Environment.CurrentDirectory);
        }

        private void ShowFolder(string folder)
        {
            folder = Path.GetFullPath(folder);
            textBoxFolder.Text = folder;
            listBoxFiles.Items.Clear();
            entries.Clear();
            // ".." is added only when the folder has a parent, so a drive root has none.
            if (Directory.GetParent(folder) != null)
                AddEntry("..", Directory.GetParent(folder).FullName);
            string[] dirs = Directory.GetDirectories(folder);
            Array.Sort(dirs);
            foreach (string dir in dirs)
                AddEntry("[" + Path.GetFileName(dir) + "]", dir);

            // Filter is "text|pattern;pattern|text|pattern...", and FilterIndex counts the pairs from 1.
            string[] parts = openDialog.Filter.Split('|');
            // For example, with "Images|*.png;*.jpg|All|*.*" and FilterIndex 2, (2 - 1) * 2 + 1 =
            // 3 picks "*.*". FilterIndex 0 is treated as 1. An index past the end, including an
            // empty Filter, falls back to "*.*".
            int index = (Math.Max(openDialog.FilterIndex, 1) - 1) * 2 + 1;
            ArrayList files = new ArrayList();
            // A file matched by more than one pattern is listed once.
            foreach (string pattern in (index < parts.Length ? parts[index] : "*.*").Split(';'))
                foreach (string file in Directory.GetFiles(folder, pattern.Trim()))
                    if (!files.Contains(file)) files.Add(file);
            files.Sort();
            foreach (string file in files)
                AddEntry(Path.GetFileName(file), file);
        }

        private void AddEntry(string text, string path)
        {
            listBoxFiles.Items.Add(text);
            entries.Add(path);
        }

        private string SelectedPath
        {
            get { return listBoxFiles.SelectedIndex < 0 ? null : (string)entries[listBoxFiles.SelectedIndex]; }
        }

        private void listBoxFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The previous preview image is disposed before it is replaced.
            Image old = picturePreview.Image;
            picturePreview.Image = null;
            if (old != null) old.Dispose();
            // File.Exists is false for null and for folders, so OK is enabled only for a real
            // file. A file that is not an image leaves the preview empty but OK enabled.
            buttonOk.Enabled = File.Exists(SelectedPath);
            if (!buttonOk.Enabled) return;
            try
            {
                // Read through memory so the file stays unlocked for the caller.
                picturePreview.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(SelectedPath)));
            }
            catch (Exception)
            {
            }
        }

        private void listBoxFiles_DoubleClick(object sender, EventArgs e)
        {
            // ".." and bracketed folders navigate. Anything else goes through the same check as
            // OK.
            if (Directory.Exists(SelectedPath))
                ShowFolder(SelectedPath);
            else
                buttonOk_Click(sender, e);
        }

        private void textBoxFolder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            // SuppressKeyPress keeps the Enter key from reaching the text box.
            e.SuppressKeyPress = true;
            if (Directory.Exists(textBoxFolder.Text))
                ShowFolder(textBoxFolder.Text);
            else if (File.Exists(textBoxFolder.Text))
            {
                openDialog.FileName = Path.GetFullPath(textBoxFolder.Text);
                DialogResult = DialogResult.OK;
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Checked again because double-click also arrives here.
            if (!File.Exists(SelectedPath)) return;
            openDialog.FileName = SelectedPath;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Also disposes the wrapped OpenFileDialog and the current preview image.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                openDialog.Dispose();
                if (picturePreview.Image != null) picturePreview.Image.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Korean button and title texts set here are replaced by Language strings in the
        /// constructor. OK starts disabled until a file is selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxFolder = new TextBox();
            this.listBoxFiles = new ListBox();
            this.picturePreview = new PictureBox();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // textBoxFolder
            // 
            this.textBoxFolder.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxFolder.Location = new Point(12, 12);
            this.textBoxFolder.Name = "textBoxFolder";
            this.textBoxFolder.Size = new Size(456, 21);
            this.textBoxFolder.TabIndex = 0;
            this.textBoxFolder.KeyDown += new KeyEventHandler(this.textBoxFolder_KeyDown);
            // 
            // listBoxFiles
            // 
            this.listBoxFiles.Location = new Point(12, 39);
            this.listBoxFiles.Name = "listBoxFiles";
            this.listBoxFiles.Size = new Size(250, 220);
            this.listBoxFiles.TabIndex = 1;
            this.listBoxFiles.SelectedIndexChanged += new EventHandler(this.listBoxFiles_SelectedIndexChanged);
            this.listBoxFiles.DoubleClick += new EventHandler(this.listBoxFiles_DoubleClick);
            // 
            // picturePreview
            // 
            this.picturePreview.BorderStyle = BorderStyle.FixedSingle;
            this.picturePreview.Location = new Point(268, 39);
            this.picturePreview.Name = "picturePreview";
            this.picturePreview.Size = new Size(200, 220);
            this.picturePreview.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonOk.Enabled = false;
            this.buttonOk.Location = new Point(312, 268);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "열기";
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(393, 268);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "취소";
            // 
            // FormOpenFileDialog
            // 
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(480, 303);
            this.Controls.Add(this.textBoxFolder);
            this.Controls.Add(this.listBoxFiles);
            this.Controls.Add(this.picturePreview);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOpenFileDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "열기";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
