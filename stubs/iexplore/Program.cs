// Stand-in for Internet Explorer (iexplore.exe), a host program this machine lacks.
// It opens no page: it prints the address it was asked to open.
using System;

namespace IExploreStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            Console.WriteLine("iexplore stand-in asked to open: " + string.Join(" ", args));
            return 0;
        }
    }
}
