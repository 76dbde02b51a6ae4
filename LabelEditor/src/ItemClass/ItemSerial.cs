namespace LabelEditor.ItemClass
{
    /// <summary>
    /// A serial number: TextFront + (StartNumber + Increases x record) + TextBackw, the number
    /// padded to Length with zeros (FillMode 0), blanks (1) or not at all (2).
    /// </summary>
    public class ItemSerial : ItemText
    {
        public ItemSerial()
        {
            Size = CoordSystem.MilliToPixel(new System.Drawing.Size(20, 5));
            Increases = 1;
            Length = 4;
            StartNumber = 1;
            TextFront = "";
            TextBackw = "";
            FillMode = 0;
            updateSerial(0);
        }

        public int Increases { get; set; }
        public int Length { get; set; }
        public int StartNumber { get; set; }
        public string TextFront { get; set; }
        public string TextBackw { get; set; }
        public int FillMode { get; set; }

        /// <summary>
        /// Sets Text to the serial of the given 0-based record (or label) index. A number longer
        /// than Length keeps all its digits.
        /// </summary>
        public void updateSerial(int recordIndex)
        {
            long number = (long)StartNumber + (long)Increases * recordIndex;
            string digits;
            if (FillMode == 0)
                digits = number.ToString("D" + Length);
            else if (FillMode == 1)
                digits = number.ToString().PadLeft(Length);
            else
                digits = number.ToString();
            Text = TextFront + digits + TextBackw;
            Invalidate();
        }

        public void DrawItem(System.Drawing.Graphics g, int x, int y)
        {
            DrawItem(g, x, y, null);
        }

        public override object Clone()
        {
            ItemSerial newItem = (ItemSerial)CopyTextTo(new ItemSerial());
            newItem.Name = this.Name;
            newItem.Increases = this.Increases;
            newItem.Length = this.Length;
            newItem.StartNumber = this.StartNumber;
            newItem.TextFront = this.TextFront;
            newItem.TextBackw = this.TextBackw;
            newItem.FillMode = this.FillMode;
            return newItem;
        }
    }
}
