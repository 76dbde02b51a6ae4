using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BCGSoft.ControlBars;
using LabelEditor;
using LabelEditor.Dialog;
using LabelEditor.ItemClass;
using Xunit;

namespace Tests
{
    // File jobs of the label editor: start, new, open, save, close and exit, samples, paper change, options.
    public class EditorFileTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "editorfile" + Guid.NewGuid().ToString("N"));
        readonly CultureInfo culture = Thread.CurrentThread.CurrentUICulture;

        public EditorFileTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentUICulture = culture;
            Directory.Delete(folder, true);
        }

        // Types a path into a Mono file dialog and presses its Open/Save button.
        static void ChooseFile(Form dialog, string path)
        {
            object fileDialog = EditorSession.Field(dialog, "owner");
            ((ComboBox)EditorSession.Field(fileDialog, "fileNameComboBox")).Text = path;
            EditorSession.Invoke(fileDialog, "OnClickOpenSaveButton");
        }

        // Answers the next message box (any other modal window is not expected then).
        static void Reply(EditorSession editor, DialogResult result)
        {
            editor.Answer<Form>(box => box.DialogResult = result);
        }

        static void ChooseSheet(Form dialog, string sheetId)
        {
            ListBox sheets = (ListBox)EditorSession.Field(dialog, "formListBox");
            sheets.SelectedIndex = Enumerable.Range(0, sheets.Items.Count).First(i => sheets.Items[i].ToString().StartsWith(sheetId));
            EditorSession.Invoke(dialog, "CreateProjectBtn_Click");
        }

        static ItemBase[] Items(EditorSession editor)
        {
            editor.Run("Label_MouseDown");
            return editor.Form.CurrentLabel.Controls.OfType<ItemBase>().ToArray();
        }

        static string Design(EditorSession editor)
        {
            return string.Join(";", Items(editor).Select(i => i.GetType().Name + i.Bounds));
        }

        // Makes a design of a rectangle and an ellipse on the current label and saves it as path.
        static string SaveDesign(EditorSession editor, string path)
        {
            editor.Run("사각형R_OnExecuteCommand");
            editor.Run("원C_OnExecuteCommand");
            editor.Answer<Form>(d => ChooseFile(d, path));
            editor.Run("저장S_OnExecuteCommand");
            string design = Design(editor);
            Assert.Contains("ItemRect", design);
            return design;
        }

        static PageObject Page(EditorSession editor)
        {
            return (PageObject)editor["pageObject"];
        }

        [Fact]
        public void StartOpensFileFromCommandLineOrFromRecentListOfStartDialog()
        {
            string path = Path.Combine(folder, "start.lbf");
            string design;
            using (EditorSession editor = new EditorSession("1021"))
            {
                design = SaveDesign(editor, path);
                editor.Run("닫기O_OnExecuteCommand");
                // The start again: tips, then the start dialog's recent project.
                editor.Answer<DlgToolTips>(d => d.Close());
                object recent = null;
                editor.Answer<SelectField>(d =>
                {
                    recent = ((ListBox)EditorSession.Field(d, "recentProjectListBox")).Items[0];
                    ((ListBox)EditorSession.Field(d, "recentProjectListBox")).SelectedIndex = 0;
                    EditorSession.Invoke(d, "RecentProejctBtn_Click");
                });
                editor.Run("MainForm_Shown");
                Assert.Equal("start", recent);
                Assert.Equal("1021", Page(editor).labelPageInfo.ID);
                Assert.Equal(design, Design(editor));
            }
            using (EditorSession editor = new EditorSession(null, path))
            {
                Assert.Equal(21, Page(editor).labelContainer.Count);
                Assert.Equal(design, Design(editor));
            }
        }

        [Fact]
        public void NewCommandAsksToSaveThenCreatesProjectOnChosenSheet()
        {
            using (EditorSession editor = new EditorSession("1014"))
            {
                Reply(editor, DialogResult.No);
                editor.Answer<CreateProjectView>(d => ChooseSheet(d, "1040"));
                editor.Run("새로만들기_OnExecuteCommand");
                PageObject page = Page(editor);
                Assert.Equal("1040", page.labelPageInfo.ID);
                Assert.Equal(40, page.labelContainer.Count);
                Assert.Equal(1, ((TabControl)editor["tabPreview"]).TabCount);
                Assert.Same(page.labelContainer[0], editor.Form.CurrentLabel);
            }
        }

        // Picks the first sheet in a sheet dialog and tells whether its preview is drawn again when the panel repaints
        // alone (as when a window over it goes), then how many boxes come up, each closed, while the dialog paints with
        // its sheet list missing (from the second box on the list is back, so that a run of boxes ends).
        static string PreviewAndBoxes(Form dialog)
        {
            ((ListBox)EditorSession.Field(dialog, "formListBox")).SelectedIndex = 0;
            DateTime shown = DateTime.Now.AddSeconds(1);
            EditorSession.Pump(() => DateTime.Now > shown);
            Control preview = (Control)EditorSession.Field(dialog, "preview");
            preview.Invalidate();
            preview.Update();
            bool drawn;
            using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(preview.Width, preview.Height))
            {
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(shot))
                    g.CopyFromScreen(preview.PointToScreen(System.Drawing.Point.Empty), System.Drawing.Point.Empty, preview.Size);
                // The sheet is white on the panel's WhiteSmoke.
                drawn = shot.GetPixel(2, 2).ToArgb() == System.Drawing.Color.White.ToArgb();
            }

            System.Reflection.FieldInfo name = dialog.GetType().GetField("mdbName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            object list = name.GetValue(dialog);
            name.SetValue(dialog, "missing.mdb");
            int boxes = 0;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && f != dialog && !(f is MainForm)).ToList())
                    {
                        if (++boxes > 1)
                            name.SetValue(dialog, list);
                        box.Close();
                    }
                };
                timer.Start();
                dialog.Invalidate(true);
                DateTime end = DateTime.Now.AddSeconds(2);
                EditorSession.Pump(() => DateTime.Now > end);
            }
            dialog.Close();
            return (drawn ? "preview drawn, " : "preview blank, ") + boxes + " box(es)";
        }

        [Fact]
        public void SheetDialogsKeepTheirPreviewAndReportAMissingSheetListOnce()
        {
            using (EditorSession editor = new EditorSession("1014"))
            {
                string create = null, start = null;
                Reply(editor, DialogResult.No);
                editor.Answer<CreateProjectView>(d => create = PreviewAndBoxes(d));
                editor.Run("새로만들기_OnExecuteCommand");
                Reply(editor, DialogResult.No);
                editor.Run("닫기O_OnExecuteCommand");
                editor.Answer<DlgToolTips>(d => d.Close());
                editor.Answer<SelectField>(d => start = PreviewAndBoxes(d));
                editor.Run("MainForm_Shown");
                Assert.Equal(new[] { "preview drawn, 1 box(es)", "preview drawn, 1 box(es)" }, new[] { create, start });
            }
        }

        [Fact]
        public void StartDialogGivesTheSheetsInnerOutlineByOkAndByDoubleClick()
        {
            using (EditorSession editor = new EditorSession("3008"))
            {
                // The name-card CD sheet's hole, inset from the label's edges as its record and the new project dialog give it.
                LabelPageInfo info = Page(editor).labelPageInfo;
                Assert.Equal(new[] { 35f, 21.5f }, new[] { info.InnerWidth, info.InnerHeight });
                Reply(editor, DialogResult.No);
                editor.Run("닫기O_OnExecuteCommand");
                editor.Answer<DlgToolTips>(d => d.Close());
                editor.Answer<SelectField>(d =>
                {
                    ((ListBox)EditorSession.Field(d, "formListBox")).SelectedIndex = 5;
                    EditorSession.Invoke(d, "formListBox_DoubleClick");
                });
                editor.Run("MainForm_Shown");
                info = Page(editor).labelPageInfo;
                Assert.Equal("3008", info.ID);
                Assert.Equal(new[] { 35f, 21.5f }, new[] { info.InnerWidth, info.InnerHeight });
            }
        }

        [Fact]
        public void OpenDialogAndRecentFilesMenuOpenSavedDesign()
        {
            string path = Path.Combine(folder, "open.lbf"), picture = Path.Combine(folder, "picture.png");
            using (EditorSession editor = new EditorSession("1021"))
            {
                using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(4, 4)) bmp.Save(picture);
                editor.Answer<LabelEditor.Controls.FormOpenFileDialog>(d =>
                {
                    Control box = (Control)EditorSession.Field(d, "textBoxFolder");
                    box.Text = picture;
                    EditorSession.Invoke(d, "textBoxFolder_KeyDown", box, new KeyEventArgs(Keys.Enter));
                });
                editor.Run("이미지I_OnExecuteCommand");
                string design = SaveDesign(editor, path);
                // The picture's source is gone: it comes from the copy kept in the file.
                File.Delete(picture);
                editor.Answer<Form>(d => ChooseFile(d, path));
                editor.Run("열기O_OnExecuteCommand");
                Assert.Equal(21, Page(editor).labelContainer.Count);
                Assert.Equal(design, Design(editor));
                Assert.NotNull(Items(editor).OfType<ItemImage>().Single().Image);

                // The recent files menu is refilled with the opened file first; choosing it saves and opens it again.
                ToolbarMenuButton recent = (ToolbarMenuButton)editor["toolbarMenuButtonRecentOpen"];
                Assert.Equal(path, recent.PopupMenuButtons[0].Text);
                editor.Run("Label_MouseDown");
                Reply(editor, DialogResult.Yes);
                ((ToolStripItem)EditorSession.Field(recent.PopupMenuButtons[0], "item")).PerformClick();
                Assert.Equal(design, Design(editor));
                Assert.NotNull(Items(editor).OfType<ItemImage>().Single().Image);
            }
        }

        [Fact]
        public void OpeningABrokenFileTellsWhy()
        {
            string path = Path.Combine(folder, "broken.lbf");
            File.WriteAllText(path, "no design");
            using (EditorSession editor = new EditorSession("1014"))
            {
                string text = null;
                Reply(editor, DialogResult.No);
                editor.Answer<Form>(d => ChooseFile(d, path));
                editor.Answer<Form>(box => { text = (string)EditorSession.Field(box, "msgbox_text"); box.DialogResult = DialogResult.OK; });
                editor.Run("열기O_OnExecuteCommand");
                Assert.Equal(new System.Resources.ResourceManager("LabelEditor.Language", typeof(MainForm).Assembly).GetString("msgOpenFail"), text);
                Assert.Null(editor["pageObject"]);
                // The failed open left the document marked changed, but with no project closing asks nothing:
                // a save prompt answered Yes would save a project that is not there.
                editor.Answer<Form>(box => box.DialogResult = DialogResult.Yes);
                Assert.Equal(DialogResult.No, editor.Run("closeProject"));
            }
        }

        [Fact]
        public void ImagesEmbeddedInADesignAreExtractedBesideIt()
        {
            // The image block after the design: a count, then per image its source path and its bytes.
            MemoryStream block = new MemoryStream();
            block.Write(BitConverter.GetBytes(1), 0, 4);
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(block, @"C:\pictures\logo.png");
            byte[] picture = { 1, 2, 3 };
            block.Write(BitConverter.GetBytes(picture.Length), 0, 4);
            block.Write(picture, 0, picture.Length);
            block.Position = 0;
            Directory.CreateDirectory(folder);
            using (EditorSession editor = new EditorSession("1014"))
            {
                object[] args = { block, Path.Combine(folder, "design.lbf"), null };
                typeof(MainForm).GetMethod("LoadAndCopyImageFiles", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(editor.Form, args);
                Assert.Equal(Path.Combine(folder, "design"), args[2]);
                Assert.Equal(picture, File.ReadAllBytes(Path.Combine(folder, "design", "000.png")));

                // A listed picture that cannot be read (gone since) is saved with no bytes: the next one still comes back.
                SavePageObject saved = new SavePageObject();
                saved.arrImgFName.Add(Path.Combine(folder, "gone.png"));
                saved.arrImgFName.Add(Path.Combine(folder, "design", "000.png"));
                MemoryStream file = new MemoryStream();
                EditorSession.Invoke(editor.Form, "SaveImageFiles", file, saved);
                file.Position = 0;
                args = new object[] { file, Path.Combine(folder, "copy.lbf"), null };
                EditorSession.Invoke(editor.Form, "LoadAndCopyImageFiles", args);
                Assert.Equal(picture, File.ReadAllBytes(Path.Combine(folder, "copy", "001.png")));
            }
        }

        [Fact]
        public void SaveAndSaveAsWriteLbfFilesAndListThemAsRecent()
        {
            string path = Path.Combine(folder, "first.lbf"), other = Path.Combine(folder, "second.lbf");
            using (EditorSession editor = new EditorSession("1014"))
            {
                SaveDesign(editor, path);
                Assert.True(File.Exists(path));
                Assert.False((bool)editor["bNeedSave"]);
                Assert.Equal(path, Page(editor).filePathName);

                // Save again writes to the same file without asking.
                File.Delete(path);
                editor.Run("저장S_OnExecuteCommand");
                Assert.True(File.Exists(path));

                editor.Answer<Form>(d => ChooseFile(d, other));
                editor.Run("다른이름으로저장V_OnExecuteCommand");
                Assert.True(File.Exists(other));
                Assert.Equal(other, Page(editor).filePathName);
                ToolbarMenuButton recent = (ToolbarMenuButton)editor["toolbarMenuButtonRecentOpen"];
                Assert.Equal(new[] { other, path }, recent.PopupMenuButtons.Select(b => b.Text));

                // A save that fails (the design's folder is gone) says so and leaves the changes unsaved.
                string gone = Directory.CreateDirectory(Path.Combine(folder, "gone")).FullName;
                editor.Answer<Form>(d => ChooseFile(d, Path.Combine(gone, "third.lbf")));
                editor.Run("다른이름으로저장V_OnExecuteCommand");
                Directory.Delete(gone, true);
                editor.Run("사각형R_OnExecuteCommand");
                Reply(editor, DialogResult.OK);
                editor.Run("저장S_OnExecuteCommand");
                Assert.True((bool)editor["bNeedSave"]);
            }
        }

        [Fact]
        public void CloseAndExitAskToSaveChanges()
        {
            string path = Path.Combine(folder, "exit.lbf");
            using (EditorSession editor = new EditorSession("1014"))
            {
                editor.Run("사각형R_OnExecuteCommand");
                Reply(editor, DialogResult.Cancel);
                editor.Run("닫기O_OnExecuteCommand");
                Assert.NotNull(editor["pageObject"]);
                // Yes, then Cancel in the save dialog: nothing saved, nothing closed.
                Reply(editor, DialogResult.Yes);
                editor.Answer<Form>(d => EditorSession.Invoke(EditorSession.Field(d, "owner"), "OnClickCancelButton"));
                editor.Run("닫기O_OnExecuteCommand");
                Assert.NotNull(editor["pageObject"]);

                Reply(editor, DialogResult.No);
                editor.Run("닫기O_OnExecuteCommand");
                Assert.Null(editor["pageObject"]);
                Assert.Equal(0, ((TabControl)editor["tabPreview"]).TabCount);

                editor.Answer<CreateProjectView>(d => ChooseSheet(d, "1014"));
                editor.Run("새로만들기_OnExecuteCommand");
                editor.Run("사각형R_OnExecuteCommand");
                // The window's close box asks too; Cancel keeps the window.
                Reply(editor, DialogResult.Cancel);
                editor.Form.Close();
                Assert.True(editor.Form.Visible);

                Reply(editor, DialogResult.Yes);
                editor.Answer<Form>(d => ChooseFile(d, path));
                editor.Run("종료Q_OnExecuteCommand");
                Assert.True(File.Exists(path));
                Assert.True(editor.Form.IsDisposed || !editor.Form.Visible);
            }
        }

        // Chooses the last of the samples that the sample view of the editor's own command lists, which must be the given ones;
        // the save prompt that follows gets saveAnswer (No opens the sample, Cancel keeps the design).
        static void OpenSample(EditorSession editor, DialogResult saveAnswer, params string[] samples)
        {
            string[] listed = null;
            Reply(editor, DialogResult.Yes);
            editor.Answer<SampleDesignView>(d =>
            {
                ListBox list = (ListBox)EditorSession.Field(d, "listBoxSample");
                listed = list.Items.Cast<string>().ToArray();
                list.SelectedIndex = list.Items.Count - 1;
                EditorSession.Invoke(d, "buttonOk_Click");
            });
            Reply(editor, saveAnswer);
            editor.Run("샘플디자인S_OnExecuteCommand");
            Assert.Equal(samples, listed);
        }

        [Fact]
        public void SampleDesignReplacesTheCanvas()
        {
            using (EditorSession editor = new EditorSession("1021"))
            {
                // Cancel at the save prompt keeps the design on the canvas.
                editor.Run("사각형R_OnExecuteCommand");
                OpenSample(editor, DialogResult.Cancel, "Address", "Sender");
                Assert.Equal("ItemRect", Items(editor).Single().GetType().Name);

                // By default (SamplePath "null") the sheet's samples come from the program's sample folder.
                OpenSample(editor, DialogResult.No, "Address", "Sender");
                Assert.Equal(5, Items(editor).Length);

                // A sample saved into the sample folder named in the options.
                string samples = Directory.CreateDirectory(Path.Combine(folder, "sample")).FullName;
                editor.Answer<OptionDialog>(d => d.BeginInvoke((Action)delegate
                {
                    editor.Answer<Form>(b => FolderChosen(b, samples));
                    EditorSession.Invoke(d, "btnOpenSamplePathDlg_Click");
                    EditorSession.Invoke(d, "buttonOk_Click");
                }));
                editor.Run("환경설정T_OnExecuteCommand");
                Reply(editor, DialogResult.No);
                editor.Answer<CreateProjectView>(d => ChooseSheet(d, "1021"));
                editor.Run("새로만들기_OnExecuteCommand");
                string design = SaveDesign(editor, Path.Combine(samples, "1021_sample.lbf"));

                editor.Answer<CreateProjectView>(d => ChooseSheet(d, "1021"));
                editor.Run("새로만들기_OnExecuteCommand");
                Assert.Empty(Items(editor));
                OpenSample(editor, DialogResult.No, "sample");
                Assert.Equal(design, Design(editor));
            }
        }

        [Fact]
        public void PaperChangeAndLandscapeKeepItemsInsideEveryLabel()
        {
            using (EditorSession editor = new EditorSession("1014"))
            {
                editor.Answer<AddPageDlg>(d => EditorSession.Invoke(d, "buttonOk_Click"));
                editor.Run("buttonPageAdd_Click");
                editor.Form.selectLabel(0);
                editor.Run("사각형R_OnExecuteCommand");
                ItemBase rect = Items(editor)[0];
                LabelPanel first = (LabelPanel)editor.Form.CurrentLabel;
                rect.Left = first.Width - rect.Width - 1;
                // Another label is current when the paper changes: the rectangle must fit its own, smaller label.
                editor.Form.selectLabel(1);

                Reply(editor, DialogResult.Yes);
                editor.Answer<CreateProjectView>(d => ChooseSheet(d, "1040"));
                editor.Run("용지변경P_OnExecuteCommand");
                PageObject page = Page(editor);
                Assert.Equal(40, page.labelContainer.Count);
                Assert.Single(page.pageList);
                Assert.Equal(1, ((TabControl)editor["tabPreview"]).TabCount);
                Assert.Equal(first.Width - 5, rect.Right);
                // A label kept from the old sheet runs its mouse handlers once per press, as before.
                EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(first);
                Assert.Single(events[typeof(Control).GetField("MouseDownEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)].GetInvocationList());

                // Turned to landscape the label becomes narrower than the rectangle: it is shrunk to fit.
                editor.Form.selectLabel(1);
                int height = first.Height;
                Control preview = (Control)page.pageList[0];
                int upright = preview.Width;
                editor.Run("가로용지_OnExecuteCommand");
                Assert.Equal(height, first.Width);
                Assert.True(((ToolbarMenuButton)editor["toolbarMenuButtonPageRotate"]).Checked);
                Assert.Equal(new[] { 5, first.Width - 5 }, new[] { rect.Left, rect.Right });
                // The preview shows the whole turned sheet, as wide as the upright one was.
                Assert.Equal(upright, preview.Width);
                Assert.True(preview.Height < preview.Width);
            }
        }

        [Fact]
        public void OptionsSwitchLanguageAndSetDefaultPaperUsedWithoutStartDialog()
        {
            // A folder that outlives the test: Mono's file dialog remembers the last one it showed.
            string saves = Path.GetTempPath();
            using (EditorSession editor = new EditorSession("1021"))
            {
                editor.Answer<OptionDialog>(d => d.BeginInvoke((Action)delegate
                {
                    ((ComboBox)EditorSession.Field(d, "comboBoxLang")).SelectedIndex = 1;
                    ((CheckBox)EditorSession.Field(d, "checkViewSelectDesign")).Checked = false;
                    EditorSession.Invoke(d, "buttonCurDefaultPage_Click");
                    editor.Answer<Form>(b => FolderChosen(b, saves));
                    EditorSession.Invoke(d, "btnOpenSavePathDlg_Click");
                    EditorSession.Invoke(d, "buttonOk_Click");
                }));
                editor.Run("환경설정T_OnExecuteCommand");
                Assert.Equal("File(&F)", ((ToolbarMenuButton)editor["toolbarMenuButton1"]).Text);
                Assert.Equal("Label Editor", editor.Form.Text);

                // New uses the default paper without asking; Save starts in the save folder.
                Reply(editor, DialogResult.No);
                editor.Run("새로만들기_OnExecuteCommand");
                Assert.Equal("1021", Page(editor).labelPageInfo.ID);
                Assert.Equal(21, Page(editor).labelContainer.Count);
                editor.Answer<Form>(d =>
                {
                    FileDialog save = (FileDialog)EditorSession.Field(d, "owner");
                    Assert.Equal(saves, save.InitialDirectory);
                    EditorSession.Invoke(save, "OnClickCancelButton");
                });
                editor.Run("저장S_OnExecuteCommand");

                // The next start shows no start dialog and opens the default paper.
                Reply(editor, DialogResult.No);
                editor.Run("닫기O_OnExecuteCommand");
                editor.Answer<DlgToolTips>(d => d.Close());
                editor.Run("MainForm_Shown");
                Assert.Equal("1021", Page(editor).labelPageInfo.ID);

                // A folder typed into the box is stored too.
                string typed = Paths.Root, start = null;
                editor.Answer<OptionDialog>(d => d.BeginInvoke((Action)delegate
                {
                    ((TextBox)EditorSession.Field(d, "textBoxSavePath")).Text = typed;
                    EditorSession.Invoke(d, "buttonOk_Click");
                }));
                editor.Run("환경설정T_OnExecuteCommand");
                editor.Answer<Form>(d =>
                {
                    FileDialog save = (FileDialog)EditorSession.Field(d, "owner");
                    start = save.InitialDirectory;
                    EditorSession.Invoke(save, "OnClickCancelButton");
                });
                editor.Run("저장S_OnExecuteCommand");
                Assert.Equal(typed, start);
            }
            // A restart builds the splash and the tips in English.
            Thread.CurrentThread.CurrentUICulture = culture;
            using (MainForm next = new MainForm(new string[0]))
            using (Form logo = (Form)EditorSession.Field(next, "logoDlg"))
            {
                Assert.Equal("Label Editor", logo.Controls[0].Text);
                Assert.Equal("Help", ((Form)EditorSession.Field(next, "dlgToolTips")).Text);
            }
        }

        static void FolderChosen(Form dialog, string path)
        {
            object browser = EditorSession.Field(dialog, "owner");
            ((FolderBrowserDialog)browser).SelectedPath = path;
            EditorSession.Invoke(browser, "OnClickOKButton");
        }
    }
}
