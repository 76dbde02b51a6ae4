using System;
using System.Collections;

namespace LabelEditor
{
    /// <summary>
    /// What a .lbf file holds (BinaryFormatter): FileConverter fills labelContainer with the
    /// labels' values in order; arrImgFName lists the image files whose bytes follow it.
    /// The field names are part of the file format.
    /// </summary>
    [Serializable]
    public class SavePageObject
    {
        public LabelPageInfo labelPageInfo;
        public string filePathName;
        public ArrayList arrImgFName = new ArrayList();
        public Queue labelContainer = new Queue();
    }
}
