/*
 * Holds one shared path, the repository root, computed once from where the test assembly lies.
 */
using System.IO;

namespace Tests
{
    static class Paths
    {
        // tests/bin/Tests.dll -> the repository root
        public static readonly string Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Paths).Assembly.Location), "..", ".."));
    }
}
