using System.Windows.Forms;
using LabelEditor;
using Xunit;

namespace Tests
{
    public class EditorTests
    {
        [Fact]
        public void StartCreatesProjectOnSheetChosenInStartDialog()
        {
            using (EditorSession editor = new EditorSession("1014"))
            {
                PageObject page = (PageObject)editor["pageObject"];
                Assert.Equal("1014", page.labelPageInfo.ID);
                Assert.Equal(14, page.labelContainer.Count);
                Assert.Single(page.pageList);
                Assert.Same(page.labelContainer[0], editor.Form.CurrentLabel);
            }
        }
    }
}
