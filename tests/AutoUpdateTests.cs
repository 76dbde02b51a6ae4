using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Tests
{
    public class AutoUpdateTests
    {
        class Updater : AutoUpdate.MainForm
        {
            /// <summary>
            /// This passes the call straight through, so the test can reach GetUpdateNeededFiles.
            /// </summary>
            public List<string> Needed(List<string> list, string version) { return GetUpdateNeededFiles(list, version); }
        }

        /// <summary>
        /// Each [Start:version] line opens the files that changed in that version.
        /// </summary>
        static readonly List<string> List = new List<string>
        {
            "[Start:1.0.0.0]", "[Update:_LabelEditor.exe]", "[Update:Help\\Label_Help.pdf]",
            "[Start:1.0.0.1]", "[Update:_LabelEditor.exe]", "[Update:version.dat]",
            "[Start:1.0.1.0]", "[Update:mdb\\LabelPageInfo.mdb]", "[Update:version.dat]",
        };

        [Fact]
        public void ClientFetchesEachFileOfTheVersionsAfterItsOwnOnce()
        {
            using (Updater u = new Updater())
            {
                Assert.Equal(new[] { "_LabelEditor.exe", "version.dat", "mdb\\LabelPageInfo.mdb" }, u.Needed(List, "1.0.0.0"));
                Assert.Equal(new[] { "mdb\\LabelPageInfo.mdb", "version.dat" }, u.Needed(List, "1.0.0.5"));
                List<string> major = new List<string> { "[Start:2.0.0.0]", "[Update:_LabelEditor.exe]", "[Start:3.0.0.0]", "[Update:version.dat]" };
                Assert.Equal(new[] { "version.dat" }, u.Needed(major, "2.5.0.0"));
                // A client already at the newest version fetches nothing.
                Assert.Empty(u.Needed(major, "3.0.0.0"));
            }
        }

        // Label.exe runs in a copy folder against the update server stand-in (stubs/updateserver/: after 1.0.0.1 only
        // version.dat changes, 1.0.1.0 is the newest); the editor there is a copy of the msiexec stand-in, whose output line shows its start.
        // A server with the list alone fails the download: the client keeps its files and version.
        [Theory]
        [InlineData("1.0.0.1", false, "version.dat")]
        [InlineData("1.0.1.0", false)]
        [InlineData("1.0.0.1", true)]
        public async Task ClientDownloadsWhatItsVersionLacksThenStartsTheEditorOnce(string version, bool listOnly, params string[] downloads)
        {
            string bin = Path.Combine(Paths.Root, "bin"), dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            foreach (string f in new[] { "Label.exe", "Label.exe.config", "libkernel32.so" }.Concat(Directory.GetFiles(bin, "System.*.dll").Select(Path.GetFileName)))
                File.Copy(Path.Combine(bin, f), Path.Combine(dir, f));
            File.Copy(Path.Combine(bin, "msiexec.exe"), Path.Combine(dir, "_LabelEditor.exe"));
            File.WriteAllText(Path.Combine(dir, "version.dat"), version + "\n");
            // This is a second before now, so any file the run writes is newer than it even with
            // coarse timestamps. The copied files are dated an hour before it.
            DateTime copied = DateTime.UtcNow.AddSeconds(-1);
            foreach (string f in Directory.GetFiles(dir))
                File.SetLastWriteTimeUtc(f, copied.AddHours(-1));

            string stubs = Path.Combine(Paths.Root, "stubs", "updateserver"), content = Path.Combine(stubs, "content");
            if (listOnly)
            {
                // The list-only server serves a folder next to dir that holds only
                // _UpdateList.txt.
                content = dir + "-server";
                Directory.CreateDirectory(Path.Combine(content, "software", "LabelEditor"));
                File.Copy(Path.Combine(stubs, "content", "software", "LabelEditor", "_UpdateList.txt"), Path.Combine(content, "software", "LabelEditor", "_UpdateList.txt"));
            }
            Process server = Start("python3", "\"" + Path.Combine(stubs, "updateserver.py") + "\" \"" + content + "\"", stubs, null);
            Process updater = null;
            try
            {
                // The server's first output line is its port.
                string port = server.StandardOutput.ReadLine();
                updater = Start("mono", "Label.exe", dir, "http://127.0.0.1:" + port);
                Task<string> output = updater.StandardOutput.ReadToEndAsync();   // ends when Label.exe and the editor it started have ended
                // On a timeout WhenAny returns the delay task, so Assert.Same fails after 60
                // seconds.
                Assert.Same(output, await Task.WhenAny(output, Task.Delay(60000)));
                // The editor must be started exactly once.
                Assert.Single(Regex.Matches(await output, "msiexec stand-in asked for"));
                Assert.Equal(downloads, Directory.GetFiles(dir, "*", SearchOption.AllDirectories)
                    .Where(f => File.GetLastWriteTimeUtc(f) > copied).Select(f => f.Substring(dir.Length + 1)));
                Assert.Equal(listOnly ? version : "1.0.1.0", File.ReadAllText(Path.Combine(dir, "version.dat")).Trim());
            }
            finally
            {
                // Processes that are still running are killed before their folders are deleted.
                foreach (Process p in new[] { updater, server })
                    if (p != null && !p.HasExited) p.Kill();
                Directory.Delete(dir, true);
                if (listOnly) Directory.Delete(content, true);
            }
        }

        static Process Start(string file, string args, string dir, string proxy)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, args)
            {
                WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            // Only the client is given the proxy, which points it at the local server.
            if (proxy != null) info.EnvironmentVariables["http_proxy"] = proxy;
            return Process.Start(info);
        }
    }
}
