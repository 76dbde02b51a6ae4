/*
 * Runs Uninstall.exe under mono in the repository's bin directory. It then checks that the
 * captured standard output holds the msiexec /x argument for one product code.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    public class UninstallTests
    {
        [Fact]
        public void UninstallAsksWindowsInstallerToRemoveTheProduct()
        {
            string bin = Path.GetFullPath(Path.Combine(Paths.Root, "bin"));
            ProcessStartInfo info = new ProcessStartInfo("mono", "Uninstall.exe")
            {
                WorkingDirectory = bin, UseShellExecute = false, RedirectStandardOutput = true
            };
            // Uninstall.exe does not wait for msiexec; the stand-in's output reaches the shared pipe.
            using (Process p = Process.Start(info))
            {
                // Output is read to the end before WaitForExit, so a full pipe cannot stall the
                // child while the test waits.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                Assert.Contains("/x {5FD073BD-17DE-411C-8167-8D74986660BA}", output);
            }
        }
    }
}
