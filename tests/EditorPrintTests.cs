using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LabelEditor;
using LabelEditor.Dialog;
using Xunit;

namespace Tests
{
    // Jobs 30, 31: the print window, printing to the stand-in printer (stubs/printer: CUPS queue PDF, files in ~/PDF);
    // job 34: video help and remote support start the Internet Explorer stand-in (bin/iexplore.exe).
    public class EditorPrintTests
    {
        static readonly string Output = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        // Runs a print command of the print window and returns the PDF it gives; a message box (the window's
        // error report) is closed and fails the test.
        static string Print(PrintPreviewView window, string handler)
        {
            Directory.CreateDirectory(Output);
            // Files already in the folder are noted, so a PDF left from an earlier run is never
            // taken as this run's output.
            string[] before = Directory.GetFiles(Output);
            string box = null;
            // A Windows Forms timer ticks on the UI thread even while the handler runs a modal
            // loop. It can close a message box that would otherwise block Invoke forever. The
            // print window and main form are excluded so only other modal windows count.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !(f is PrintPreviewView) && !(f is MainForm)).ToList())
                    {
                        box = f.Text + string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text));
                        f.Close();
                    }
                };
                timer.Start();
                // The timer is disposed once this returns, so a box opened after the handler
                // returns is not caught here.
                EditorSession.Invoke(window, handler);
            }
            Assert.Null(box);
            string pdf = null;
            DateTime end = DateTime.Now.AddSeconds(60);
            // A file can appear while the job is still queued. The loop waits, for at most 60 s,
            // until a new file exists and the queue is empty.
            while (DateTime.Now < end && (pdf == null || Queued()))
            {
                System.Threading.Thread.Sleep(200);
                // If several new files appear, the most recently written one is taken.
                pdf = Directory.GetFiles(Output).Except(before).OrderBy(File.GetLastWriteTime).LastOrDefault();
            }
            Assert.NotNull(pdf);
            // Reaching the deadline with a job still queued fails the test, even when a file was
            // found.
            Assert.False(Queued());
            return pdf;
        }

        static int Pages(string pdf)
        {
            // "[^s]" keeps the /Pages tree node out of the count, so only page objects are
            // counted.
            return Regex.Matches(Encoding.ASCII.GetString(File.ReadAllBytes(pdf)), @"/Type\s*/Page[^s]").Count;
        }

        // The numbers in the text of one page, in reading order (Ghostscript's text output).
        static string Numbers(string pdf, int page)
        {
            // "-o -" makes txtwrite print the page text to standard output, where Run collects it.
            string text = Run("gs", "-q -sDEVICE=txtwrite -dFirstPage=" + page + " -dLastPage=" + page + " -o - \"" + pdf + "\"");
            return string.Join(" ", Regex.Matches(text, @"\d+").Cast<Match>().Select(m => m.Value));
        }

        static bool Queued()
        {
            // Any output from lpstat means the PDF queue still holds a job.
            return Run("lpstat", "-o PDF").Trim().Length > 0;
        }

        static string Run(string program, string args)
        {
            using (Process p = Process.Start(new ProcessStartInfo(program, args) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Standard output is read to the end before waiting. A child that fills the pipe
                // would otherwise never exit.
                string output = p.StandardOutput.ReadToEnd();
                // A program still running after 30 s fails the test.
                Assert.True(p.WaitForExit(30000));
                return output;
            }
        }

        // Width in pixels of what is drawn darker than mid-grey.
        static int InkWidth(Bitmap bmp)
        {
            // With no dark pixel, right stays -1 and the result is minus the width. For example,
            // dark columns 100 to 349 give 250.
            int left = bmp.Width, right = -1;
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                    if (bmp.GetPixel(x, y).GetBrightness() < 0.5f)
                    {
                        left = Math.Min(left, x);
                        // Columns are scanned left to right, so the last hit is the rightmost dark
                        // column.
                        right = x;
                    }
            return right - left + 1;
        }

        [Fact]
        public void PageModePrintsEverySheetOfTheDesign()
        {
            using (EditorSession editor = new EditorSession("1014"))
            {
                // The answer is registered before the command that opens the dialog; pressing OK
                // there adds the second sheet.
                editor.Answer<AddPageDlg>(d => EditorSession.Invoke(d, "buttonOk_Click"));
                editor.Run("buttonPageAdd_Click");
                editor.Run("문자열S_OnExecuteCommand");                  // a text on the second sheet
                ((TextBox)editor["inputText"]).Text = "HELLO TEXT";
                editor.Run("Label_MouseDown", editor.Form.CurrentLabel, null);
                int shown = 0, previewText = 0;
                string pdf = null;
                editor.Answer<PrintPreviewView>(d =>
                {
                    // The window opens with all its buttons on the screen.
                    foreach (string button in new[] { "buttonPrint", "buttonPreviewClose", "btnPrev", "btnNext" })
                    {
                        Control c = (Control)EditorSession.Field(d, button);
                        Assert.True(Screen.PrimaryScreen.WorkingArea.Contains(c.RectangleToScreen(c.ClientRectangle)), button);
                    }
                    // The sheet shown, painted by the preview at 100 %: 100 px an inch, as the printed page below.
                    using (Bitmap bmp = new Bitmap(1000, 1200))
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        EditorSession.Invoke(d, "panelPreview_Paint", null, new PaintEventArgs(g, new Rectangle(0, 0, 1000, 1200)));
                        previewText = InkWidth(bmp);
                    }
                    EditorSession.Invoke(d, "btnNext_Click");
                    shown = d.pageNum;
                    pdf = Print(d, "buttonPrint_Click");
                    d.Close();
                });
                editor.Run("인쇄P_OnExecuteCommand");
                Assert.Equal(2, shown);
                Assert.Equal(2, Pages(pdf));
                string png = Path.GetTempFileName();
                // Rendering at 100 dpi matches the preview's 100 px an inch, so the two widths are
                // comparable.
                Run("gs", "-q -sDEVICE=png16m -r100 -dFirstPage=2 -dLastPage=2 -o \"" + png + "\" \"" + pdf + "\"");
                // The printed text must be within 3 % of the preview width: a 400 px preview
                // allows 388 to 412 px.
                using (Bitmap page = new Bitmap(png))
                    Assert.InRange(InkWidth(page), previewText * 0.97, previewText * 1.03);
            }
        }

        [Fact]
        public void MarginTestPagePrints()
        {
            using (EditorSession editor = new EditorSession("1014"))
            {
                string pdf = null;
                editor.Answer<PrintPreviewView>(d =>
                {
                    pdf = Print(d, "buttonPrintTesting_Click");
                    d.Close();
                });
                editor.Run("인쇄미리보기V_OnExecuteCommand");
                Assert.Equal(1, Pages(pdf));
                string png = Path.GetTempFileName();
                Run("gs", "-q -sDEVICE=png16m -r100 -o \"" + png + "\" \"" + pdf + "\"");
                using (Bitmap page = new Bitmap(png))
                {
                    // The text, right and below the two lines at 30 mm (118 px), starts at 40 mm (157 px) and stays on the page.
                    Rectangle text = Rectangle.Empty;
                    // Starting at 125 px skips the two lines at 118 px (30 mm at 100 dpi).
                    for (int x = 125; x < page.Width; x++)
                        for (int y = 125; y < page.Height; y++)
                            if (page.GetPixel(x, y).GetBrightness() < 0.5f)
                                text = text.IsEmpty ? new Rectangle(x, y, 1, 1) : Rectangle.Union(text, new Rectangle(x, y, 1, 1));
                    // 40 mm is 157 px at 100 dpi; the range allows a few pixels either way.
                    Assert.InRange(text.Left, 150, 165);
                    Assert.InRange(text.Top, 150, 165);
                    // The text must reach at least 400 px and end 20 px before the page edge.
                    Assert.InRange(text.Right, 400, page.Width - 20);
                }
            }
        }

        [Fact]
        public void LabelRangePrintsTheSheetsItFills()
        {
            string list = Path.GetTempFileName();
            // One header row, then twenty rows n1 to n20.
            File.WriteAllText(list, "name\r\n" + string.Concat(Enumerable.Range(1, 20).Select(i => "n" + i + "\r\n")));
            using (EditorSession editor = new EditorSession("1014"))
            {
                editor.ImportList(list, Enumerable.Range(0, 20).ToArray(), 0);
                string shown = null, pdf = null;
                editor.Answer<PrintPreviewView>(d =>
                {
                    // Labels 10–20, two copies collated, from row 2 (cell 3) of a 2×7 sheet: 22 labels in cells 3–24.
                    ((NumericUpDown)EditorSession.Field(d, "minLabelNum")).Value = 10;
                    ((NumericUpDown)EditorSession.Field(d, "numPrintNum")).Value = 2;
                    ((NumericUpDown)EditorSession.Field(d, "PrintRow")).Value = 2;
                    // The end page is read after the three values are set. 22 labels from cell 3
                    // end in cell 24, which is on sheet 2.
                    shown = ((TextBox)EditorSession.Field(d, "textBoxEndPageNum")).Text;
                    pdf = Print(d, "buttonPrint_Click");
                    d.Close();
                });
                editor.Run("인쇄P_OnExecuteCommand");
                Assert.Equal("2", shown);
                Assert.Equal(2, Pages(pdf));
                // Sheet 1 holds cells 3 to 14: labels 10 to 20, then the second copy's 10. Sheet 2
                // holds cells 15 to 24: labels 11 to 20.
                Assert.Equal("11 12 13 14 15 16 17 18 19 20", Numbers(pdf, 2));

                // The paper changed to the CD sheet leaves fewer labels than the list's 20 rows: the range still reaches them.
                editor.Answer<Form>(box => box.DialogResult = DialogResult.Yes);
                editor.Answer<CreateProjectView>(d =>
                {
                    ((ListBox)EditorSession.Field(d, "formListBox")).SelectedIndex = 4;                // 2002
                    EditorSession.Invoke(d, "CreateProjectBtn_Click");
                });
                editor.Run("용지변경P_OnExecuteCommand");
                decimal last = 0;
                editor.Answer<PrintPreviewView>(d =>
                {
                    last = ((NumericUpDown)EditorSession.Field(d, "maxLabelNum")).Value;
                    d.Close();
                });
                editor.Run("인쇄P_OnExecuteCommand");
                // The range's upper end is the list's row count, not the new sheet's label count.
                Assert.Equal(20, last);
            }
        }

        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int to);
        [DllImport("libc")] static extern int open(string path, int flags, int mode);
        [DllImport("libc")] static extern int close(int fd);

        // Runs a help command from the program folder and returns what the browser it starts writes (the started
        // program inherits the standard output, which goes to a file meanwhile); its msgNeedIE box fails the test.
        static string BrowserOutput(EditorSession editor, string handler)
        {
            string log = Path.GetTempFileName(), folder = Environment.CurrentDirectory;
            bool box = false;
            // Any form opening during the command counts as the box.
            editor.Answer<Form>(f => { box = true; f.Close(); });
            // Output already buffered is flushed first, so it does not end up in the log file.
            Console.Out.Flush();
            // Descriptor 1 is saved, and the log file is put in its place. The program started by
            // the handler inherits it as its standard output.
            int saved = dup(1), file = open(log, 0x241, 420);
            dup2(file, 1);
            // Descriptor 1 now refers to the file, so the separate descriptor is no longer needed.
            close(file);
            try
            {
                Environment.CurrentDirectory = Path.Combine(Paths.Root, "bin");
                editor.Run(handler);
            }
            finally
            {
                Environment.CurrentDirectory = folder;
                // Standard output is restored even when the handler throws.
                dup2(saved, 1);
                close(saved);
            }
            Assert.False(box);
            DateTime end = DateTime.Now.AddSeconds(20);
            // The browser writes after the handler has returned, so this waits up to 20 s for a
            // full line. After that, whatever was written is returned.
            while (DateTime.Now < end && !File.ReadAllText(log).Contains("\n"))
                System.Threading.Thread.Sleep(100);
            return File.ReadAllText(log).Trim();
        }

        [Fact]
        public void VideoHelpAndRemoteSupportOpenTheirAddressesInTheBrowser()
        {
            using (EditorSession editor = new EditorSession("1014"))
            {
                Assert.Equal("iexplore stand-in asked to open: http://www.vendor.example/software/videoHelp.asp", BrowserOutput(editor, "동영상도움말_OnExecuteCommand"));
                Assert.Equal("iexplore stand-in asked to open: http://support.example/~label/agent/", BrowserOutput(editor, "원격지원R_OnExecuteCommand"));
            }
        }
    }
}
