/*
 * Launches msiexec with /x to remove the Windows Installer product named by a fixed product code,
 * printing any launch error to the console.
 */
using System;
using System.Diagnostics;

namespace Uninstall
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                Process myProcess = new Process
                {
                    EnableRaisingEvents = false,
                    StartInfo =
                    {
                        FileName = "msiexec.exe",
                        Arguments ="/x {5FD073BD-17DE-411C-8167-8D74986660BA}"
                     }
                };
                // Start does not wait for msiexec to exit, so this program may end before removal
                // finishes.
                myProcess.Start();
            }
            catch (System.Exception e)
            {
                System.Console.WriteLine(e.Message);
            }
        }
    }
}
