// Stand-in for Windows Installer (msiexec.exe), a host program this machine lacks.
// It installs and removes nothing: it prints the action and product code it was asked for.
using System;

namespace MsiExecStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            Console.WriteLine("msiexec stand-in asked for: " + string.Join(" ", args));
            return 0;
        }
    }
}
