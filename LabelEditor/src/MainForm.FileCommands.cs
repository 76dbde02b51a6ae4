/*
 * Handles the label editor's project lifecycle: it builds a project from a default paper record or
 * a dialog, opens and saves .lbf files, and closes with a save prompt. It also runs menu commands
 * that import data, print, or open helper dialogs. An .lbf file holds a BinaryFormatter-serialized
 * SavePageObject followed by an image section; SaveImageFiles writes that section and
 * LoadAndCopyImageFiles reads it back from the same stream in the same order. Opening converts the
 * stored object into pageObject, then importNewProject rebuilds the label panels, preview tabs and
 * data list around it. The shared flag bNeedSave is set whenever a project is built or loaded, and
 * is cleared only by a successful save or by closeProject, which the open and new commands call
 * first.
 */
namespace LabelEditor
{
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Windows.Forms;
    using BCGSoft.ControlBars;
    using BCGSoft.Controls.Shared;
    using DataManager;
    using LabelEditor.Dialog;
    using LabelEditor.FileClass;
    using LabelEditor.ItemClass;
    using LabelEditor.Properties;
    using Lyquidity.UtilityLibrary.Controls;
    using MoBuilderTrackerControlLibrary;

    public partial class MainForm : System.Windows.Forms.Form
    {
        #region 자료를 이용하여 프로젝트 생성

        /// <summary>
        /// Rebuilds the UI around a pageObject that fileOpen has just filled. It sizes and centres
        /// each stored label panel, wires its mouse handlers and those of its child items, creates
        /// one preview tab per page, and shows or hides the data list. The page count is
        /// labelContainer.Count / GetLabelsPerPage() with integer division, so 12 labels at 4 per
        /// page give three tabs, and 13 labels still give three.
        /// </summary>
        private void importNewProject()
        {
            this.clearPreviewList();
            for (int c = 0; c < this.pageObject.labelContainer.Count; c++)
            {
                var currentPanel = this.pageObject.labelContainer[c] as LabelPanel;
                currentPanel.labelPageInfo = this.pageObject.labelPageInfo;
                // Label size is stored in millimetres; for landscape pages the pixel width and
                // height are swapped below.
                currentPanel.Width = CoordSystem.MilliToPixel(this.pageObject.labelPageInfo.LabelWidth);
                currentPanel.Height = CoordSystem.MilliToPixel(this.pageObject.labelPageInfo.LabelHeight);
                if (this.pageObject.labelPageInfo.landScape)
                {
                    int t = currentPanel.Height;
                    currentPanel.Height = currentPanel.Width;
                    currentPanel.Width = t;
                }

                // Centres the panel in mainPanel and clamps at zero when the label is larger than
                // the panel. For example, a 900-pixel label in an 800-pixel panel gives -50, which
                // becomes 0, so the top-left corner stays reachable.
                currentPanel.Left = (this.mainPanel.Width - currentPanel.Width) / 2;
                currentPanel.Top = (this.mainPanel.Height - currentPanel.Height) / 2;
                if (currentPanel.Left < 0)
                {
                    currentPanel.Left = 0;
                }

                if (currentPanel.Top < 0)
                {
                    currentPanel.Top = 0;
                }

                currentPanel.BackColor = Color.Transparent;
                currentPanel.MouseDown += new MouseEventHandler(this.Label_MouseDown);
                currentPanel.MouseMove += new MouseEventHandler(this.Label_MouseMove);
                currentPanel.MouseUp += new MouseEventHandler(this.Label_MouseUp);
                foreach (Control ctrl in currentPanel.Controls)
                {
                    // Every child item gets a mouse-down handler, but only ItemText items get the
                    // double-click handler.
                    ctrl.MouseDown += new MouseEventHandler(this.Item_MouseDown);
                    if (ctrl is ItemText)
                    {
                        ctrl.DoubleClick += new EventHandler(this.Item_DoubleClick);
                    }
                }
            }

            TabPage tp;
            for (int i = 0; i < this.pageObject.labelContainer.Count / this.pageObject.GetLabelsPerPage(); i++)
            {
                // Each iteration replaces this.previewPanel, so after the loop the field refers to
                // the last page's preview. Tab captions are 1-based, taken from the tab count
                // before the new tab is added.
                this.previewPanel = new PreviewPanel(this.pageObject, 0.23f, this);
                this.pageObject.pageList.Add(this.previewPanel);
                this.previewPanel.Top = 0;
                this.previewPanel.Left = 0;
                int c = this.tabPreview.Controls.Count + 1;
                tp = new TabPage();
                tp.Text = c.ToString();
                tp.BackColor = Color.White;
                tp.Controls.Add(this.previewPanel);
                this.tabPreview.Controls.Add(tp);
                this.tabPreview.SelectedIndex = c - 1;
            }

            if (this.pageObject.dbManager != null)
            {
                this.comboBoxField.Items.Clear();
                // The column captioned with a single space is the check column that
                // 자료가져오기_Complete inserts first, so it is kept out of the field list.
                foreach (ColumnHeader ch in this.pageObject.dbManager.Columns)
                {
                    if (ch.Text != " ")
                    {
                        this.comboBoxField.Items.Add(ch.Text);
                    }
                }

                this.dbSelect = 0;
                // The stored list view replaces the form's current one in the table layout at
                // column 0, row 2, spanning both columns.
                this.mainTablePanel.Controls.Remove(this.dbListView);

                this.dbListView = this.pageObject.dbManager;
                this.mainTablePanel.Controls.Add(this.dbListView, 0, 2);
                this.mainTablePanel.SetColumnSpan(this.dbListView, 2);
                this.showDBList();
            }
            else
            {
                this.hideDBList();
            }

            // The editor starts on the first tab and label. bNeedSave is set at the end, so even
            // an unchanged, freshly opened file prompts on close.
            this.tabPreview.SelectedIndex = 0;
            this.previewPanel.PrintedPageIndex = 0;
            this.selectLabel(0);
            this.updateFields();
            this.mainPanel.Controls.Add(this.currLabel);

            this.enableMenus();
            this.bNeedSave = true;
        }
        #endregion

        #region 페이지 생성

        // page에 들어갈 라벨 초기화(default page object 생성)
        private void generateNewPage()
        {
            // Appends one page's worth of new label panels (GetLabelsPerPage of them) to
            // labelContainer, sized and centred from labelPageInfo the same way importNewProject
            // sizes stored panels.
            this.bNeedSave = true;
            for (int i = 0; i < this.pageObject.GetLabelsPerPage(); i++)
            {
                var newLabel = new LabelPanel();
                newLabel.labelPageInfo = this.pageObject.labelPageInfo;
                newLabel.Width = CoordSystem.MilliToPixel(this.pageObject.labelPageInfo.LabelWidth);
                newLabel.Height = CoordSystem.MilliToPixel(this.pageObject.labelPageInfo.LabelHeight);
                if (this.pageObject.labelPageInfo.landScape)
                {
                    int t = newLabel.Width;
                    newLabel.Width = newLabel.Height;
                    newLabel.Height = t;
                }

                newLabel.Left = (this.mainPanel.Width - newLabel.Width) / 2;
                newLabel.Top = (this.mainPanel.Height - newLabel.Height) / 2;
                if (newLabel.Left < 0)
                {
                    newLabel.Left = 0;
                }

                if (newLabel.Top < 0)
                {
                    newLabel.Top = 0;
                }

                newLabel.BackColor = Color.Transparent;

                newLabel.MouseDown += new MouseEventHandler(this.Label_MouseDown);
                newLabel.MouseMove += new MouseEventHandler(this.Label_MouseMove);
                newLabel.MouseUp += new MouseEventHandler(this.Label_MouseUp);
                // Unlike the stored panels wired in importNewProject, new panels also switch ruler
                // mouse tracking on enter and off on leave.
                newLabel.MouseEnter += new EventHandler(this.Label_MouseEnter);
                newLabel.MouseLeave += new EventHandler(this.Label_MouseLeave);

                this.pageObject.labelContainer.Add(newLabel);
            }

            this.previewPanel = new PreviewPanel(this.pageObject, 0.23f, this);
            this.pageObject.pageList.Add(this.previewPanel);
            this.previewPanel.Top = 0;
            this.previewPanel.Left = 0;
            int c = this.tabPreview.Controls.Count + 1;
            var tp = new TabPage();
            tp.Text = c.ToString();
            tp.BackColor = Color.White;
            tp.Controls.Add(this.previewPanel);
            this.tabPreview.Controls.Add(tp);
            this.tabPreview.SelectedIndex = c - 1;
            // Selects the first label of the new page: with the third tab (c = 3) and 4 labels per
            // page, that is index (3 - 1) * 4 = 8.
            this.selectLabel((c - 1) * this.pageObject.GetLabelsPerPage());
            this.previewPanel.DrawPreview(null, false);
        }

        /// <summary>
        /// Stops both rulers from tracking the mouse once the pointer leaves a label panel;
        /// Label_MouseEnter turns tracking back on.
        /// </summary>
        private void Label_MouseLeave(object sender, EventArgs e)
        {
            this.hRuler.MouseTrackingOn = false;
            this.vRuler.MouseTrackingOn = false;
        }

        private void Label_MouseEnter(object sender, EventArgs e)
        {
            this.hRuler.MouseTrackingOn = true;
            this.vRuler.MouseTrackingOn = true;
        }

        /// <summary>
        /// Builds a project from the paper record named by setting.DefaultPaper in
        /// LabelPageInfo.mdb, found under the application's mdb folder and read through the Jet OLE
        /// DB provider. The query uses a positional ? parameter, so the name passed to AddWithValue
        /// plays no part in matching; a null DefaultPaper is sent as an empty string.
        /// </summary>
        private void generateDefaultPage()
        {
            var newInfo = new LabelPageInfo();
            string myPath = Application.StartupPath;
            string connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + myPath + "\\mdb\\LabelPageInfo.mdb";
            var connection = new OleDbConnection(connStr);
            try
            {
                OleDbCommand sqlSelect = new OleDbCommand("Select * from LabelPageInfo where LabelID = ?", connection);
                sqlSelect.Parameters.AddWithValue("@LabelID", this.setting.DefaultPaper ?? string.Empty);
                connection.Open();
                OleDbDataReader datareader = sqlSelect.ExecuteReader();
                // Each column is read as text and parsed, so a missing or non-numeric value throws
                // and lands in the catch below. When no row matches, newInfo keeps its default
                // values and a project is still generated from it.
                if (datareader.Read())
                {
                    newInfo.ID = datareader["labelID"].ToString();

                    newInfo.Name = datareader["labelName"].ToString();

                    int width = int.Parse(datareader["docWidth"].ToString());
                    int height = int.Parse(datareader["docHeight"].ToString());
                    var docSize = new System.Drawing.Size(width, height);
                    newInfo.DocumentSize = docSize;

                    newInfo.MarginTop = float.Parse(datareader["DocMarginTop"].ToString());
                    newInfo.MarginLeft = float.Parse(datareader["DocMarginLeft"].ToString());

                    newInfo.LabelWidth = float.Parse(datareader["labelWidth"].ToString());
                    newInfo.LabelHeight = float.Parse(datareader["labelHeight"].ToString());

                    newInfo.InnerWidth = float.Parse(datareader["CDInnerWidth"].ToString());
                    newInfo.InnerHeight = float.Parse(datareader["CDInnerHeight"].ToString());

                    newInfo.MarginVertical = float.Parse(datareader["LabelMarginVertical"].ToString());
                    newInfo.MarginHorizen = float.Parse(datareader["LabelMarginHorizen"].ToString());

                    newInfo.Row = int.Parse(datareader["Rows"].ToString());
                    newInfo.Column = int.Parse(datareader["Cols"].ToString());

                    newInfo.Shape = (LabelShapes)int.Parse(datareader["labelShape"].ToString());

                    // Paper records from the database start in portrait orientation.
                    newInfo.landScape = false;
                }

                this.generateNewProject(newInfo);
                datareader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Closes the connection whether the read succeeded or threw.
                if (connection != null)
                {
                    connection.Close();
                }
            }
        }
        #endregion

        #region 프로젝트 닫기
        /// <summary>
        /// Clears the current project after optionally saving it, and reports the outcome. It
        /// returns No when nothing needed saving or the user declined, Yes after a save that
        /// cleared bNeedSave, and Cancel when the user cancelled or the save left bNeedSave set.
        /// Callers must stop on Cancel, because the project is then left untouched.
        /// </summary>
        private DialogResult closeProject()
        {
            DialogResult result = DialogResult.No;
            // Without a project (after a failed open) there is nothing to save.
            if (this.bNeedSave && this.pageObject != null)
            {
                result = MessageBox.Show(this.getLang("msgSave"), this.getLang("saveConfirm"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    this.저장S_OnExecuteCommand(null, null);
                    // The save dialog cancelled or the save failed: the project stays open.
                    if (this.bNeedSave)
                    {
                        return DialogResult.Cancel;
                    }
                }
                else if (result == DialogResult.Cancel)
                {
                    return DialogResult.Cancel;
                }
            }

            this.tabPreview.Controls.Clear();
            // Removes the panels from mainPanel from the last index down, so each RemoveAt index
            // stays valid as the collection shrinks.
            for (int j = this.mainPanel.Controls.Count - 1; j >= 0; j--)
            {
                this.mainPanel.Controls.RemoveAt(j);
            }

            this.mainPanel.Invalidate();
            // pageObject is null after this, so commands that dereference it need an open project
            // again; bNeedSave is reset below so a second close does not prompt.
            this.pageObject = null;
            this.currLabel = null;
            this.undoList.Clear();
            this.dbListView.Clear();
            this.hideAllProperty();
            this.hideDBList();
            this.disableMenus();

            this.bNeedSave = false;

            return result;
        }
        #endregion

        #region 열기
        // 열기
        private void 열기O_OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            // Closing comes first, so a user who cancels the save prompt keeps the current project
            // and never sees the file dialog.
            if (this.closeProject() == DialogResult.Cancel)
            {
                return;
            }

            string filePath;
            var myDlg = new OpenFileDialog();

            myDlg.Filter = this.getLang("lbf", " (*.lbf)|*.lbf");
            // The string "null" is the setting's marker for no saved folder; in that case the
            // dialog keeps its default directory.
            if (this.setting.SavePath != "null")
            {
                myDlg.InitialDirectory = this.setting.SavePath;
            }
            myDlg.RestoreDirectory = true;

            DialogResult res = myDlg.ShowDialog(this);
            if (res == DialogResult.Cancel)
            {
                return;
            }

            filePath = myDlg.FileName;
            // The project is already closed here, so fileOpen is told not to close it again.
            this.fileOpen(filePath, false);
        }
        /// <summary>
        /// Toolbar entry that runs the same open sequence as the menu command.
        /// </summary>
        private void 열기_OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            this.열기O_OnExecuteCommand(null, null);
        }

        /// <summary>
        /// Reads the image section that follows the serialized SavePageObject in an .lbf stream and
        /// writes each picture into a folder beside the file, named after the file up to its first
        /// dot. For C:\labels\shop.lbf, pathImages is C:\labels\shop; a name like a.b.lbf yields
        /// the folder a. Errors while creating the folder are caught and ignored, as are I/O errors
        /// for a single image, which leave that image's file unwritten.
        /// </summary>
        protected void LoadAndCopyImageFiles(Stream fs, string filePath, out string pathImages)
        {
            int imageCount;
            byte[] bA4 = new byte[4];
            this.bNeedSave = true;
            string dir = filePath.Substring(0, filePath.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
            string tmpName = filePath.Substring(dir.Length, filePath.Length - dir.Length);
            string name = tmpName.Substring(0, tmpName.IndexOf('.'));
            pathImages = dir + name;
            try
            {
                var tmpInfo = new FileInfo(dir);
                tmpInfo.Directory.Create();
                tmpInfo.Directory.CreateSubdirectory(name);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }

            // The section layout, mirrored by SaveImageFiles, is a 4-byte image count, then for
            // each image a serialized path string, a 4-byte length and that many bytes.
            fs.Read(bA4, 0, 4);
            imageCount = BitConverter.ToInt32(bA4, 0);
            for (int i = 0; i < imageCount; i++)
            {
                var formatter = new BinaryFormatter();
                formatter.Binder = new SavePageObjectBinder();
                // Only the extension of the stored original path is kept; the index, formatted as
                // three digits, becomes the file name. For example, the image at i = 7 stored as
                // logo.png is written as 007.png.
                string fPath = (string)formatter.Deserialize(fs);
                var fInfo = new FileInfo(fPath);
                fPath = i.ToString("D3") + fInfo.Extension;
                fs.Read(bA4, 0, 4);
                int length = BitConverter.ToInt32(bA4, 0);
                byte[] buf = new byte[length];
                // The bytes are read before the write is attempted, so even if writing the copy
                // fails the stream is positioned at the next image.
                fs.Read(buf, 0, length);

                try
                {
                    string newFile = Path.Combine(pathImages, fPath);
                    Stream writeFs = new FileStream(newFile, FileMode.Create, FileAccess.ReadWrite);
                    writeFs.Write(buf, 0, length);
                    writeFs.Close();
                }
                catch (IOException e1)
                {
                    e1.ToString();
                }
            }
        }

        /// <summary>
        /// Loads an .lbf file into a new pageObject and rebuilds the UI. isSaveCheck requests
        /// closeProject first, for callers that have not closed the current project themselves. The
        /// SavePageObject and the image section are read from one stream in order, and
        /// FileConverter.ByteToObject receives the folder the images were copied to. Any exception,
        /// including a bad file format, is shown in a message box and ends the open.
        /// </summary>
        private void fileOpen(string filePath, bool isSaveCheck)
        {
            if (isSaveCheck)
            {
                if (this.closeProject() == DialogResult.Cancel)
                {
                    return;
                }
            }

            var sobj = new SavePageObject();

            try
            {
                // Set before reading, so the project counts as unsaved even though it has just
                // been loaded.
                this.bNeedSave = true;

                var formatter = new BinaryFormatter();
                formatter.Binder = new SavePageObjectBinder();
                using (Stream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    sobj = (SavePageObject)formatter.Deserialize(fs);

                    string pathImages;
                    this.LoadAndCopyImageFiles(fs, filePath, out pathImages);

                    this.pageObject = new PageObject();
                    FileConverter.ByteToObject(sobj, this.pageObject, pathImages);
                }

                // Moves the path to the front of the recent-file list without duplicates: an entry
                // at index 3 is removed there and reinserted at 0. The setting is then persisted
                // and the menu refreshed.
                if (this.setting.RecentFiles == null)
                {
                    this.setting.RecentFiles = new StringCollection();
                }

                if (this.setting.RecentFiles.IndexOf(filePath) != -1)
                {
                    this.setting.RecentFiles.RemoveAt(this.setting.RecentFiles.IndexOf(filePath));
                }

                this.setting.RecentFiles.Insert(0, filePath);
                this.setting.Save();
                this.updateRecentFileList();

                // importNewProject runs after the recent list is saved, so a failure while
                // rebuilding the UI is caught below with the file already listed as recent.
                this.importNewProject();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this.getLang("msgOpenFail"), ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Recent-file menu entries carry the file path as their caption, so the caption is opened
        /// directly, asking to save the current project first.
        /// </summary>
        private void FileListOpen_ExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            if (sender is ToolbarMenuButton)
            {
                string filePath = (sender as ToolbarMenuButton).Text;
                this.fileOpen(filePath, true);
            }
        }
        #endregion

        #region 저장
        /// <summary>
        /// Writes the image section after the serialized SavePageObject, in the order
        /// LoadAndCopyImageFiles reads it: the count of arrImgFName, then for each file its path as
        /// a serialized string, a 4-byte length and the raw bytes.
        /// </summary>
        protected void SaveImageFiles(Stream fs, SavePageObject sobj)
        {
            byte[] buf;
            byte[] A4 = BitConverter.GetBytes(sobj.arrImgFName.Count);
            fs.Write(A4, 0, 4);
            BinaryFormatter bFomat;
            Stream iFS;
            byte[] iBuf;
            foreach (string fName in sobj.arrImgFName)
            {
                bFomat = new BinaryFormatter();
                bFomat.Serialize(fs, fName);
                try
                {
                    iFS = new FileStream(fName, FileMode.Open, FileAccess.Read);
                    iBuf = new byte[(int)iFS.Length];
                    iFS.Read(iBuf, 0, (int)iFS.Length);

                    // BitConverter.GetBytes on the long length yields eight bytes, and only the
                    // first four are written. On little-endian machines these are the low bytes,
                    // which ToInt32 reads back as the length.
                    buf = BitConverter.GetBytes(iFS.Length);
                    fs.Write(buf, 0, 4);
                    fs.Write(iBuf, 0, (int)iFS.Length);

                    iFS.Close();
                }
                catch
                {
                    // A picture that cannot be read is saved with no bytes, so the ones after it stay readable.
                    fs.Write(BitConverter.GetBytes(0), 0, 4);
                }
            }
        }

        /// <summary>
        /// Saves to pageObject.filePathName, asking for a path only when none is set; the chosen
        /// path is stored before writing, so later saves go straight to it. bNeedSave is cleared
        /// only when the whole write succeeds, which is how closeProject tells a completed save
        /// from a cancelled or failed one. Requires an open project, since pageObject is
        /// dereferenced first.
        /// </summary>
        private void 저장S_OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            string filePath;
            if (this.pageObject.filePathName == null)
            {
                var myDlg = new SaveFileDialog();

                myDlg.Filter = this.getLang("lbf", " (*.lbf)|*.lbf");
                if (this.setting.SavePath != "null")
                {
                    myDlg.InitialDirectory = this.setting.SavePath;
                }

                myDlg.RestoreDirectory = true;

                DialogResult res = myDlg.ShowDialog(this);
                if (res == DialogResult.Cancel)
                {
                    return;
                }

                filePath = myDlg.FileName;
                this.setting.Save();
                this.pageObject.filePathName = filePath;
            }
            else
            {
                filePath = this.pageObject.filePathName;
            }

            this.removeTrackers();

            SavePageObject sobj = new SavePageObject();
            FileConverter.ObjectToByte(this.pageObject, sobj);
            try
            {
                var bFormatter = new BinaryFormatter();
                Stream fileSave = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite);

                // The serialized object comes first and the image section follows on the same
                // stream; fileOpen reads them back in that order.
                bFormatter.Serialize(fileSave, sobj);
                this.SaveImageFiles(fileSave, sobj);
                fileSave.Close();
                if (this.setting.RecentFiles == null)
                {
                    this.setting.RecentFiles = new StringCollection();
                }

                if (this.setting.RecentFiles.IndexOf(filePath) != -1)
                {
                    this.setting.RecentFiles.RemoveAt(this.setting.RecentFiles.IndexOf(filePath));
                }

                this.setting.RecentFiles.Insert(0, filePath);
                this.setting.Save();
                this.updateRecentFileList();
            }
            catch (Exception)
            {
                // On failure the method returns before clearing bNeedSave, which makes
                // closeProject keep the project open.
                MessageBox.Show(this.getLang("errSave"));
                return;
            }

            this.bNeedSave = false;
        }
        #endregion

        #region 다른 이름으로 저장
        /// <summary>
        /// Stores the newly chosen path in pageObject.filePathName before delegating, so
        /// 저장S_OnExecuteCommand skips its own dialog and writes to that path.
        /// </summary>
        private void 다른이름으로저장V_OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            string filePath;
            var myDlg = new SaveFileDialog();
            myDlg.Filter = this.getLang("lbf", " (*.lbf)|*.lbf");
            if (this.setting.SavePath != "null")
            {
                myDlg.InitialDirectory = this.setting.SavePath;
            }

            myDlg.RestoreDirectory = true;

            DialogResult res = myDlg.ShowDialog(this);
            if (res == DialogResult.Cancel)
            {
                return;
            }

            filePath = myDlg.FileName;
            this.setting.Save();
            this.pageObject.filePathName = filePath;
            this.저장S_OnExecuteCommand(null, null);
        }
        #endregion

        #region Menu
        // About
        private void About_OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            var dlg = new AboutBox();
            dlg.ShowDialog(this);
        }

        // 도구모음
        private void 도구모음_OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            // Maps each View menu button to its toolbar and toggles it: a checked button hides its
            // toolbar and becomes unchecked, and an unchecked one shows it and becomes checked.
            // The sender must be one of the five buttons listed, since tbar is used without a null
            // check.
            var cmd = sender as ToolbarMenuButton;
            Toolbar tbar = null;
            if (cmd.Equals(this.toolbarMenuButtonView1))
            {
                tbar = this.toolbarBasic;
            }
            else if (cmd.Equals(this.toolbarMenuButtonView2))
            {
                tbar = this.toolbarText;
            }
            else if (cmd.Equals(this.toolbarMenuButtonView3))
            {
                tbar = this.toolbarImage;
            }
            else if (cmd.Equals(this.toolbarMenuButtonView4))
            {
                tbar = this.toolbarData;
            }
            else if (cmd.Equals(this.toolbarMenuButtonViewToolbox))
            {
                tbar = this.toolbarTools;
            }

            if (cmd.Checked)
            {
                tbar.Hide();
                cmd.Checked = false;
            }
            else
            {
                tbar.Show();
                cmd.Checked = true;
            }
        }

        // 환경설정
        private void 환경설정T_OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            // As in the other dialog commands, Label_MouseDown is called with null arguments
            // whenever a tracker manager exists, before the dialog opens.
            if (this.trManager != null)
            {
                this.Label_MouseDown(null, null);
            }

            var dlg = new OptionDialog(this);
            dlg.pageOb = this.pageObject;
            string o_lang = this.setting.Lang;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // After OK, the settings are reloaded from storage and the undo stack is replaced
                // with a new one sized by MaxUndoNum, which drops the existing undo history.
                this.setting.Reload();
                this.undoList = new Stack(this.setting.MaxUndoNum);

                // The UI text is rebuilt only when the language setting changed during the dialog.
                if (o_lang != this.setting.Lang)
                {
                    this.UpdateUI();
                }
            }
        }

        // "샘플디자인 보기" 메뉴
        private void 샘플디자인S_OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            // Sample designs are refused while a data list is attached; the command requires an
            // open project because it reads pageObject directly.
            if (this.pageObject.dbManager != null)
            {
                MessageBox.Show(this.getLang("msgDB"), this.getLang("info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DialogResult confirm = MessageBox.Show(this.getLang("msgClose", "\n") + this.getLang("cont"), this.getLang("info"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (confirm == DialogResult.No)
            {
                return;
            }

            if (this.trManager != null)
            {
                this.Label_MouseDown(null, null);
            }

            var dlg = new SampleDesignView();
            dlg.labelID = this.pageObject.labelPageInfo.ID;
            dlg.StartPosition = FormStartPosition.CenterParent;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // The project is closed only after a sample has been chosen, and fileOpen is then
                // told not to close it again.
                if (this.closeProject() == DialogResult.Cancel)
                {
                    return;
                }

                this.fileOpen(dlg.samplePath, false);
            }
        }

        // "자료관리" 메뉴
        private void 자료관리O_OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            if (this.pageObject == null)
            {
                return;
            }

            if (this.trManager != null)
            {
                this.Label_MouseDown(null, null);
            }

            // One DataManagerForm is kept and reused. It is created on first use, and the
            // reference is cleared when the form closes, so the next command builds a fresh one.
            if (this.dataManagerForm == null)
            {
                this.dataManagerForm = new DataManagerForm(null);
                this.dataManagerForm.StartPosition = FormStartPosition.CenterScreen;
                this.dataManagerForm.FormClosing += new FormClosingEventHandler(this.dForm_FormClosing);
                // Deactivation, not closing, is what pulls the data in: each time the form loses
                // focus, 자료가져오기_Complete checks whether it finished with OK.
                this.dataManagerForm.Deactivate += this.dForm_FormDeactivate;
            }

            this.dataManagerForm.Show();
        }

        private void dForm_FormDeactivate(object sender, EventArgs e)
        {
            var dForm = sender as DataManagerForm;
            this.자료가져오기_Complete(dForm);
        }

        private void dForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.dataManagerForm.Dispose();
            this.dataManagerForm = null;
        }

        /// <summary>
        /// Copies the checked rows of a DataManagerForm grid into dbListView and resizes the
        /// project to hold one label per row. Nothing happens unless the form's DialogResult is OK,
        /// and it is reset to None straight away so a later deactivation does not import the same
        /// data again. Grid column 0 is the check column; it is skipped here, and its place in the
        /// list is taken by a blank 25-pixel column captioned with a single space.
        /// </summary>
        public void 자료가져오기_Complete(DataManagerForm dForm)
        {
            this.dataFileName = dForm.filepath;
            if (dForm.DialogResult != DialogResult.OK)
            {
                return;
            }

            dForm.DialogResult = DialogResult.None;

            this.dbListView.Clear();
            this.dbListView.Columns.Add(" ", 25);

            this.comboBoxField.Items.Clear();

            for (int c = 1; c < dForm.Data.Columns.Count; c++)
            {
                DataGridViewColumn col = dForm.Data.Columns[c];

                this.dbListView.Columns.Add(col.Name);
                this.comboBoxField.Items.Add(col.Name);
            }

            int i = 0;
            foreach (DataGridViewRow r in dForm.Data.Rows)
            {
                // i counts only rows that were added, and the loop stops once Rows.Count - 1 rows
                // are in the list; for example, with five grid rows all checked, four are added.
                if (i == dForm.Data.Rows.Count - 1)
                {
                    break;
                }

                if (r.Cells.Count >= 1)
                {
                    // A row whose check cell is null is kept, and one whose value text is anything
                    // but True, such as False, is skipped.
                    if (r.Cells[0].Value != null)
                    {
                        if (r.Cells[0].Value.ToString() != "True")
                        {
                            continue;
                        }
                    }

                    var item = this.dbListView.Items.Add(string.Empty);

                    for (int c = 1; c < r.Cells.Count; c++)
                    {
                        var cell = r.Cells[c];
                        // Empty cells become empty sub-items, so every row keeps its values under
                        // the matching columns.
                        if (cell.Value != null)
                        {
                            item.SubItems.Add(cell.Value.ToString());
                        }
                        else
                        {
                            item.SubItems.Add(string.Empty);
                        }
                    }

                    i++;
                }
            }

            // 자료 리스트에서 순서를 지정
            this.dbSelect = 0;
            this.pageObject.dbManager = this.dbListView;
            this.showDBList();
            int totalRows = this.dbListView.Items.Count;
            // Rounds the row count up to whole pages: 10 rows at 4 labels per page give (9 / 4) +
            // 1 = 3 pages and 12 label slots. With no rows, -1 / 4 truncates to 0, so one page is
            // still made.
            int pageCount = ((totalRows - 1) / this.pageObject.GetLabelsPerPage()) + 1;
            int pageTotal = pageCount * this.pageObject.GetLabelsPerPage();

            // Every preview tab after the first is removed along with its pageList entry, so index
            // 1 is removed repeatedly until only the first remains.
            if (this.tabPreview.Controls.Count > 1)
            {
                i = this.tabPreview.Controls.Count - 1;
                for (int x = i; x > 0; x--)
                {
                    this.tabPreview.TabPages.RemoveAt(1);
                    this.pageObject.pageList.RemoveAt(1);
                }
            }

            // Only the first label panel is kept; the later ones are dropped and replaced below by
            // pageTotal - 1 new, default-constructed panels.
            i = this.pageObject.labelContainer.Count;
            for (int c = 1; c < i; c++)
            {
                this.pageObject.labelContainer.RemoveAt(1);
            }

            // pageList is trimmed to its first entry whether or not the tab loop above ran.
            i = this.pageObject.pageList.Count;
            for (int c = 1; c < i; c++)
            {
                this.pageObject.pageList.RemoveAt(1);
            }

            for (int c = 1; c < pageTotal; c++)
            {
                var newLable = new LabelPanel();
                this.pageObject.labelContainer.Add(newLable);
            }

            // Extra preview panels are appended to pageList for pages 2 onward; no tab pages are
            // created for them here.
            for (int c = 1; c < pageCount; c++)
            {
                this.previewPanel = new PreviewPanel(this.pageObject, 0.23f, this);
                this.pageObject.pageList.Add(this.previewPanel);
                this.previewPanel.Top = 0;
                this.previewPanel.Left = 0;
            }

            this.tabPreview.SelectedIndex = 0;
            this.selectLabel(0);
            // Finishes by running the database item command with null arguments, as the menu
            // would.
            this.데이터베이스항목D_OnExecuteCommand(null, null);
        }
        #endregion

        #region 우편번호검색(대한민국만 지원)
        private void 우편번호검색P_OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            // Postal code search works only with the Korean language setting; other languages get
            // a notice and the command returns.
            if (this.setting.Lang != "ko")
            {
                MessageBox.Show("Ready for service", " ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (this.trManager != null)
            {
                this.Label_MouseDown(null, null);
            }

            var dlg = new PostSearchDialog(this);
            // The main form is disabled, and the search dialog is shown modeless and on top.
            this.Enabled = false;
            dlg.TopMost = true;
            dlg.Show();
        }
        #endregion

        #region 인쇄 미리 보기

        // 인쇄 미리보기
        private void 인쇄미리보기V_OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            if (this.trManager != null)
            {
                this.Label_MouseDown(null, null);
            }

            var dlg = new PrintPreviewView(this.pageObject);
            dlg.StartPosition = FormStartPosition.CenterScreen;
            // IsPrintMode is on only while the modal preview is open, and updatePanels redraws
            // afterwards. pageNum is the selected tab index plus one, so the first tab is page 1.
            this.IsPrintMode = true;
            dlg.pageNum = this.tabPreview.SelectedIndex + 1;
            dlg.ShowDialog(this);

            this.IsPrintMode = false;
            this.updatePanels();
        }
        #endregion

        // 인쇄
        private void 인쇄P_OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            if (this.trManager != null)
            {
                this.Label_MouseDown(null, null);
            }

            var dlg = new PrintPreviewView(this.pageObject);
            dlg.StartPosition = FormStartPosition.CenterScreen;
            // Printing goes through the same preview dialog and print-mode toggle as the preview
            // command.
            this.IsPrintMode = true;
            dlg.pageNum = this.tabPreview.SelectedIndex + 1;
            dlg.ShowDialog(this);
            this.IsPrintMode = false;
            this.updatePanels();
        }

        private void 새로만들기_OnExecuteCommand(object sender, ExecuteCommandEventArgs e)
        {
            if (this.closeProject() == DialogResult.Cancel)
            {
                return;
            }

            // Settings are reloaded before DefaultPaper is read; the string "null" means no
            // default paper is set, in which case the project dialog is shown instead.
            this.setting.Reload();
            if (this.setting.DefaultPaper == "null")
            {
                var dlg = new CreateProjectView();
                dlg.StartPosition = FormStartPosition.CenterParent;

                DialogResult res = dlg.ShowDialog(this);
                // OK builds a new project from the chosen page info, Yes opens the file the dialog
                // picked, and any other result leaves the editor with no project.
                if (res == DialogResult.OK)
                {
                    this.generateNewProject(dlg.pageInfo);
                }
                else if (res == DialogResult.Yes)
                {
                    this.fileOpen(dlg.filePath, false);
                }
            }
            else
            {
                this.generateDefaultPage();
            }
        }
    }
}
