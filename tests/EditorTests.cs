/*
 * Drives the label editor through EditorSession: each test opens a session, then runs a named
 * command handler or reads objects the session exposes, and checks what the form produced. The
 * help test puts its own xdg-open ahead of the rest of PATH, so whatever the editor asks to open
 * is written to a file. PATH is put back in a finally block, even if the session throws.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using LabelEditor;
using LabelEditor.Dialog;
using Xunit;

namespace Tests
{
    public class EditorTests
    {
        [Fact]
        public void StartCreatesProjectOnSheetChosenInStartDialog()
        {
            // The string given to the session picks the sheet, so the page must carry that ID,
            // fourteen labels and a single page.
            using (EditorSession editor = new EditorSession("1014"))
            {
                PageObject page = (PageObject)editor["pageObject"];
                Assert.Equal("1014", page.labelPageInfo.ID);
                Assert.Equal(14, page.labelContainer.Count);
                Assert.Single(page.pageList);
                // Assert.Same checks that the current label is the very first object in
                // labelContainer.
                Assert.Same(page.labelContainer[0], editor.Form.CurrentLabel);
            }
        }

        [Fact]
        public void HelpCommandOpensTheManual()
        {
            // A test-only xdg-open first on the PATH writes down what it is asked to open.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string opener = Path.Combine(dir, "xdg-open"), log = Path.Combine(dir, "opened"), path = Environment.GetEnvironmentVariable("PATH");
            // The script writes its first argument and then a newline, so a trailing newline shows
            // the write has finished.
            File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" > \"" + log + "\"\n");
            Process.Start("chmod", "+x \"" + opener + "\"").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                using (EditorSession editor = new EditorSession())
                {
                    editor.Run("도움말_OnExecuteCommand");
                    // The opener runs as a separate process, so the test waits through Pump until
                    // the log ends in that newline.
                    EditorSession.Pump(() => File.Exists(log) && File.ReadAllText(log).EndsWith("\n"));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            string manual = File.ReadAllText(log).Trim();
            Assert.Equal(Path.Combine(Application.StartupPath, "Help", "Label_Help.pdf"), manual);
            Assert.True(File.Exists(manual));
        }

        [Fact]
        public void AboutBoxShowsTheProgramsNameAndVersion()
        {
            using (EditorSession editor = new EditorSession())
            {
                string name = null, version = null;
                // The handler is set up before the command runs; it reads both labels and closes
                // the dialog so Run can return.
                editor.Answer<AboutBox>(d =>
                {
                    name = ((Label)EditorSession.Field(d, "labelProduct")).Text;
                    version = ((Label)EditorSession.Field(d, "labelVersion")).Text;
                    d.Close();
                });
                editor.Run("About_OnExecuteCommand");
                // The expected name is the "title" entry of the assembly's LabelEditor.Language
                // resources, and the expected version is the assembly version.
                Assert.Equal(new System.Resources.ResourceManager("LabelEditor.Language", typeof(MainForm).Assembly).GetString("title"), name);
                Assert.Equal("Version " + typeof(MainForm).Assembly.GetName().Version, version);
            }
        }
    }
}
