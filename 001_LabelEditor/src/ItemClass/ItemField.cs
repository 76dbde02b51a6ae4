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
            ItemField newItem = new ItemField();
            newItem.LandScape = this.LandScape;
            newItem.Location = this.Location;
            newItem.Size = this.Size;
            newItem.Text = this.Text;
            newItem.ZIndex = this.ZIndex;
            newItem.IsLocked = this.IsLocked;
            newItem.StrokeColor = this.StrokeColor;
            newItem.FillColor = this.FillColor;
            newItem.ZoomScale = this.ZoomScale;
            newItem.Font = this.Font;
            newItem.AutoSize = this.AutoSize;
            newItem.WordWrap = this.WordWrap;
            newItem.Format = this.Format;
            newItem.LineSpace = this.LineSpace;
            newItem.ZipCodeLine = this.ZipCodeLine;
            newItem.SelectedField = this.SelectedField;
            return newItem;
        }
    }
}
