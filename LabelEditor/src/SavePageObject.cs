using System;
using System.Collections;
using System.Drawing;
using System.Runtime.Serialization;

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

    /// <summary>
    /// Set on the BinaryFormatter that reads a .lbf file: only the types a saved design holds
    /// (those above, the label items' values and the collections holding them) are built, from
    /// whichever assembly version wrote them; any other type stops the read.
    /// </summary>
    public class SavePageObjectBinder : SerializationBinder
    {
        static readonly Type[] types =
        {
            typeof(SavePageObject), typeof(LabelPageInfo), typeof(LabelShapes), typeof(LineDirections),
            typeof(ArrayList), typeof(Queue), typeof(Font), typeof(FontStyle), typeof(GraphicsUnit),
            typeof(Color), typeof(Point), typeof(Size), typeof(StringAlignment)
        };

        public override Type BindToType(string assemblyName, string typeName)
        {
            foreach (Type type in types)
            {
                if (type.FullName == typeName)
                {
                    return type;
                }
            }

            throw new SerializationException(typeName);
        }
    }
}
