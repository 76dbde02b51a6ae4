using System.Collections;
using System.Windows.Forms;

namespace LabelEditor
{
    /// <summary>
    /// The open document: sheet layout, file path, the label panels page after page, the preview
    /// panels (one per sheet) and the loaded address list, if any.
    /// </summary>
    public class PageObject
    {
        public LabelPageInfo labelPageInfo;
        // null while the design has never been saved.
        public string filePathName;
        // LabelPanel per label cell; page p, cell i is labelContainer[p * GetLabelsPerPage() + i].
        public ArrayList labelContainer = new ArrayList();
        // PreviewPanel per printed sheet.
        public ArrayList pageList = new ArrayList();
        // The loaded list, or null when there is none.
        public ListView dbManager;

        /// <summary>
        /// Labels per sheet.
        /// </summary>
        public int GetLabelsPerPage()
        {
            return labelPageInfo.Row * labelPageInfo.Column;
        }
    }
}
