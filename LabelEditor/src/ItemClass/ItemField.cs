namespace LabelEditor.ItemClass
{
    /// <summary>
    /// Text bound to a column of the loaded list. SelectedField is the list column (0 = unbound;
    /// column 0 of the list is the record marker), and Text shows the current record's value.
    /// </summary>
    public class ItemField : ItemText
    {
        public ItemField()
        {
            Size = CoordSystem.MilliToPixel(new System.Drawing.Size(40, 5));
        }

        public int SelectedField { get; set; }

        public void DrawItem(System.Drawing.Graphics g, int x, int y)
        {
            DrawItem(g, x, y, null);
        }

        public override object Clone()
        {
            ItemField newItem = (ItemField)CopyTextTo(new ItemField());
            newItem.SelectedField = this.SelectedField;
            return newItem;
        }
    }
}
