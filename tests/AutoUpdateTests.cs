using System.Collections.Generic;
using Xunit;

namespace Tests
{
    public class AutoUpdateTests
    {
        class Updater : AutoUpdate.MainForm
        {
            public List<string> Needed(List<string> list, string version) { return GetUpdateNeededIndex(list, version); }
        }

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
                Assert.Empty(u.Needed(List, "1.0.1.0"));
            }
        }
    }
}
