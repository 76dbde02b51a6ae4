/*
 * Draws a label item's text onto a Graphics, both when the control paints itself and when a caller
 * supplies its own Graphics and origin. DrawItem(Graphics) sets up a transform and clip for the
 * control, then DrawItem(g, x, y, str) picks the text, applies landscape rotation and print
 * scaling, and hands off to DrawHorzString or, for a GDI vertical font, DrawVerticalString. Both
 * drawing paths first break the text with SplitString, which splits on hard line breaks and then
 * wraps each piece to the box width through SplitStringInWidth. Layout follows Format's two
 * alignments, LineSpace and ZipCodeLine, while the static isPrintMode flag is shared by every
 * instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace LabelEditor.ItemClass
{
    public class ItemText : ItemBase
    {
        /// <summary>
        /// Read in the constructor, where its Lang value picks the default text and font.
        /// </summary>
        LabelEditor.Properties.Settings setting = new LabelEditor.Properties.Settings();

        System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("LabelEditor.Language",
                                                                     System.Reflection.Assembly.GetExecutingAssembly());

        System.Globalization.CultureInfo koCulture = new System.Globalization.CultureInfo("ko-KR");
        System.Globalization.CultureInfo enCulture = new System.Globalization.CultureInfo("en-US");
        System.Globalization.CultureInfo zhCulture = new System.Globalization.CultureInfo("zh-CN");

        public ItemText()
        {

            // "en" and "cn" get their own default text with Arial 10; any other Lang value,
            // including an empty one, falls to the last branch and its own font.
            if (setting.Lang == "en")
            {
                this.Text = "Enter the Text.";
                this.Font = new System.Drawing.Font("Arial", 10);
            }
            else if (setting.Lang == "cn")
            {
                this.Text = "输入字符串。";
                this.Font = new System.Drawing.Font("Arial", 10);
            }
            else
            {
                this.Text = "문자열을 입력하세요.";
                this.Font = new System.Drawing.Font("굴림체", 10);
            }
            
            // New items start as a fixed-size box with top-left (Near/Near) alignment, no extra
            // line spacing and plain rather than boxed-cell layout.
            this.AutoSize = false;
            this.Margin = new Padding(0);
            base.StrokeColor = Color.Black;
            base.FillColor = Color.White;
            this.WordWrap = true;
            this.Format = new StringFormat();
            this.Format.Alignment = this.Format.LineAlignment = StringAlignment.Near;
            this.LineSpace = 0;
            this.ZipCodeLine = false;
        }

        public bool WordWrap { get; set; }
        /// <summary>
        /// Static, so setting it changes every ItemText at once: DrawItem(Graphics) then scales the
        /// drawing down and DrawItem(g, x, y, str) scales the bounding rectangle up by fixed
        /// factors.
        /// </summary>
        public static bool isPrintMode { get; set; }
        public StringFormat Format { get; set; }
        /// <summary>
        /// Extra pixels added after each line, in both the horizontal and the vertical layout.
        /// </summary>
        public int LineSpace { get; set; }
        /// <summary>
        /// When true, DrawHorzString draws each character in its own outlined cell instead of
        /// drawing each line as one string.
        /// </summary>
        public bool ZipCodeLine { get; set; }
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            this.DrawItem(g);
            
        }

        /// <summary>
        /// Draws the item on its own control: it saves the current transform, optionally scales for
        /// printing, clips to the control's Width by Height area from the origin, and draws at (0,
        /// 0) with the item's own Text; the clip and transform are restored afterwards, so later
        /// painting on the same Graphics is unaffected.
        /// </summary>
        public void DrawItem(Graphics g)
        {
            Matrix mtxOrg;
            // Graphics.Transform returns a copy, so mtxOrg keeps the untouched transform while mtx
            // is scaled and assigned.
            mtxOrg = g.Transform;

            Matrix mtx;
            mtx = g.Transform;
            if (isPrintMode)
            {
                mtx.Scale(0.8583333f, 0.8583333f);
            }

            RectangleF outArea = new RectangleF(0, 0, Width, Height);
            g.Transform = mtx;
            mtx.Dispose();
            Region oldClip = g.Clip;
            g.Clip = new Region(outArea);
            DrawItem(g, 0, 0, null);
            g.Clip = oldClip;
            g.Transform = mtxOrg;

            mtxOrg.Dispose();
        }

        /// <summary>
        /// Adds up each character's width and keeps the tallest character's height, then rounds
        /// both halves to the nearest integer; two characters 10.3 wide and 14.6 tall give 20.6 by
        /// 14.6, rounded to 21 by 15. It measures with this.Font rather than the font argument.
        /// </summary>
        public Size MeasureVerticalString(Graphics g, string str, Font font)
        {
            SizeF boundSize = new Size(0, 0);

            for (int i = 0; i < str.Length; i++)
            {
                string sFind = str.Substring(i, 1);
                SizeF oneSize = g.MeasureString(sFind, this.Font);
                if (boundSize.Height < oneSize.Height)
                    boundSize.Height = oneSize.Height;
                boundSize.Width += oneSize.Width;
            }

            return new Size((int)(boundSize.Width + 0.5), (int)(boundSize.Height + 0.5));
        }

        /// <summary>
        /// Lays out the wrapped lines for a GDI vertical font, placing each line with the vertical
        /// and horizontal alignment of format and drawing it character by character through
        /// DrawVerticalStringLn.
        /// </summary>
        public void DrawVerticalString(Graphics g, string str, Font font, Brush brush,
                                       RectangleF boundRectF, StringFormat format)
        {
            string[] lines = SplitString(g, str, font, boundRectF, format);

            PointF curPoint = new PointF(boundRectF.Left, boundRectF.Top);
            float allHeight = 0;
            foreach (string s in lines)
            {
                SizeF oneSize = g.MeasureString(s, font);
                // LineSpace is added after every line here, including the last, so the total used
                // for Center and Far alignment includes one trailing gap.
                allHeight += oneSize.Height;
                allHeight += LineSpace;
            }

            {
                switch (format.LineAlignment)
                {
                    case StringAlignment.Center:
                        curPoint.Y = curPoint.Y + (boundRectF.Height - allHeight) / 2;
                        break;
                    case StringAlignment.Far:
                        curPoint.Y = boundRectF.Height - allHeight;
                        break;
                    case StringAlignment.Near:
                        break;
                }

                foreach (string s in lines)
                {
                    SizeF oneSize;
                    if (font.GdiVerticalFont == true)
                    {
                        oneSize = MeasureVerticalString(g, s, font);
                    }
                    else
                    {
                        oneSize = g.MeasureString(s, font);
                    }
                    // Each line's width is padded by one line height before it is aligned
                    // horizontally.
                    oneSize.Width += oneSize.Height;

                    switch (format.Alignment)
                    {
                        case StringAlignment.Center:
                            curPoint = new PointF((boundRectF.Width - oneSize.Width) / 2, curPoint.Y);
                            break;
                        case StringAlignment.Far:
                            curPoint = new PointF((boundRectF.Width - oneSize.Width), curPoint.Y);
                            break;
                        case StringAlignment.Near:
                            break;
                    }

                    if (font.GdiVerticalFont == true)
                    {
                        DrawVerticalStringLn(g, s, font, brush, curPoint, format);
                    }
                    else
                    {
                        g.DrawString(s, font, brush, curPoint);
                    }

                    curPoint.Y += oneSize.Height;
                    curPoint.Y += LineSpace;
                }
            }
        }

        /// <summary>
        /// Draws one line as separate characters, each turned -90 degrees about its own centre,
        /// stepping right by the character's height because a turned character takes its height as
        /// width. It draws with this.Font and a brush taken from StrokeColor.
        /// </summary>
        public void DrawVerticalStringLn(Graphics g, string str, Font font, Brush brush,
                                         PointF point, StringFormat format)
        {

            Pen p = new Pen(base.StrokeColor);
            Matrix mtxOrg;
            mtxOrg = g.Transform;
            for (int i = 0; i < str.Length; i++)
            {
                string sFind = str.Substring(i, 1);
                SizeF oneSize = g.MeasureString(sFind, this.Font);
                Matrix mtxDraw;
                mtxDraw = mtxOrg.Clone();
                mtxDraw.Translate(point.X, point.Y);
                // Translating to the character's centre, rotating and translating back turns the
                // glyph in place instead of swinging it around the drawing origin.
                mtxDraw.Translate(oneSize.Width / 2, oneSize.Height / 2);
                mtxDraw.Rotate(-90);
                mtxDraw.Translate(-oneSize.Width / 2, -oneSize.Height / 2);
                point.X += oneSize.Height;
                g.Transform = mtxDraw;
                g.DrawString(sFind, this.Font, p.Brush, 0, 0);
                mtxDraw.Dispose();
            }
            // Restoring the saved transform undoes the per-character matrices so the caller's
            // drawing is not left rotated.
            g.Transform = mtxOrg;
            mtxOrg.Dispose();
            p.Dispose();
        }

        /// <summary>
        /// Greedy wrapping of one hard line: characters are added while the running width fits, and
        /// a line is closed just before the character that overflows. With width 50 and every
        /// character 12 wide, "abcde" grows to "abcd" at 48, "abcde" reaches 60, so the result is
        /// "abcd" and "e".
        /// </summary>
        private string[] SplitStringInWidth(Graphics g, string str, Font font, float width)
        {
            System.Collections.ArrayList retAry = new System.Collections.ArrayList();
            string oneStr = "";
            string lastStr = "";
            int lastPos = 0;

            SizeF oneSize = new SizeF(0, 0);
            for (int i = 0; i < str.Length; i++)
            {
                // For a vertical font the width is summed character by character instead of
                // measuring the whole substring, and the tallest character sets the height.
                if (this.Font.GdiVerticalFont == true)
                {
                    Char c = str[i];
                    SizeF size = g.MeasureString(str.Substring(i, 1), font);
                    // Characters with bit 0x8000 set count their height, not their width, toward
                    // the line width.
                    if ((c & 0x8000) != 0)
                    {
                        oneSize.Width += size.Height;
                    }
                    else
                    {
                        oneSize.Width += size.Width;
                    }

                    if (size.Height > oneSize.Height)
                    {
                        oneSize.Height = size.Height;
                    }
                    oneStr = str.Substring(lastPos, i - lastPos + 1);
                }
                else
                {
                    oneStr = str.Substring(lastPos, i - lastPos + 1);

                    oneSize = g.MeasureString(oneStr, font);
                }

                // When adding character i makes the line too wide, the text so far (lastStr) is
                // closed as a line and character i starts the next one, its size counted as the
                // new line's. A single character wider than the box still gives an empty line
                // before it.
                if (oneSize.Width > width)
                {
                    retAry.Add(lastStr);
                    lastPos = i;
                    oneStr = str.Substring(i, 1);
                    lastStr = oneStr;
                    oneSize = g.MeasureString(oneStr, font);
                    if (this.Font.GdiVerticalFont == true && (str[i] & 0x8000) != 0)
                        oneSize.Width = oneSize.Height;
                }
                else
                {
                    lastStr = oneStr;
                }
            }
            // The text collected since the last break becomes the final line, so an empty input
            // still yields one empty line.
            if (oneStr.Length >= 0)
            {
                retAry.Add(oneStr);
            }

            string[] retStr = new string[retAry.Count];
            for (int i = 0; i < retAry.Count; i++)
            {
                retStr[i] = (string)retAry[i];
            }
            return retStr;
        }

        /// <summary>
        /// Returns the line list used by both draw paths; consecutive breaks such as "a\n\nb" give
        /// "a", "" and "b", and the empty line still takes height in DrawHorzString.
        /// </summary>
        private string[] SplitString(Graphics g, string str, Font font, RectangleF boundRectF, StringFormat format)
        {
            // "\r\n" and "\n" (as Mono's in-place TextBox gives) both count as a line break here.
            // Each hard line is then wrapped to the box width on its own.
            string[] strs = str.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
            System.Collections.ArrayList retAry = new System.Collections.ArrayList();
            for (int i = 0; i < strs.Length; i++)
            {
                string[] ary = SplitStringInWidth(g, strs[i], font, boundRectF.Width);

                for (int j = 0; j < ary.Length; j++)
                {
                    retAry.Add(ary[j]);
                }
            }

            string[] retStr = new string[retAry.Count];
            for (int i = 0; i < retAry.Count; i++)
            {
                retStr[i] = (string)retAry[i];
            }

            return retStr;
        }

        /// <summary>
        /// Lays out the wrapped lines top to bottom: it first totals their heights to place the
        /// block vertically, then places each line horizontally within the box width and draws it,
        /// either whole or as boxed characters.
        /// </summary>
        public void DrawHorzString(Graphics g, string str, Font font, Brush brush,
                           RectangleF boundRectF, StringFormat format)
        {
            string[] lines = SplitString(g, str, font, boundRectF, format);

            PointF curPoint = new PointF(boundRectF.Left, boundRectF.Top);
            float allHeight = 0;
            foreach (string s in lines)
            {
                SizeF oneSize;
                // An empty line is measured as a single space so it keeps a normal line height
                // instead of collapsing to nothing.
                if (s.Length > 0)
                    oneSize = g.MeasureString(s, font);
                else
                    oneSize = g.MeasureString(" ", font);
                allHeight += oneSize.Height;
                allHeight += LineSpace;
            }
            allHeight -= LineSpace;     // Last Space
            {
                switch (format.LineAlignment)
                {
                    case StringAlignment.Center:
                        curPoint.Y = curPoint.Y + (boundRectF.Height - allHeight) / 2;
                        break;
                    case StringAlignment.Far:
                        curPoint.Y = boundRectF.Height - allHeight;
                        break;
                    case StringAlignment.Near:
                        break;
                }

                // curPoint tracks the vertical position of the current line, while curPoint2 is
                // that line's horizontally aligned start, rebuilt for each line from curPoint.X.
                PointF curPoint2 = new PointF(curPoint.X, curPoint.Y);
                foreach (string s in lines)
                {
                    SizeF oneSize;
                    if (s.Length > 0)
                        oneSize = g.MeasureString(s, font);
                    else
                        oneSize = g.MeasureString(" ", font);


                    switch (format.Alignment)
                    {
                        case StringAlignment.Near:
                            curPoint2 = new PointF(curPoint.X, curPoint.Y);
                            break;
                        case StringAlignment.Center:
                            curPoint2 = new PointF(curPoint.X + (boundRectF.Width - oneSize.Width) / 2, curPoint.Y);
                            break;
                        case StringAlignment.Far:
                            curPoint2 = new PointF(curPoint.X + (boundRectF.Width - oneSize.Width), curPoint.Y);
                            break;
                    }

                    if (ZipCodeLine == false)
                    {
                        g.DrawString(s, font, brush, curPoint2);
                    }
                    else
                    {
                        // Each character gets a red outlined cell padded by cellWidth on every
                        // side, with the text drawn cellWidth to the right and 4 pixels down.
                        // Cells start from curPoint, so the horizontal alignment computed into
                        // curPoint2 does not apply here.
                        int cellWidth = 2;
                        PointF drawPoint = curPoint;
                        PointF startPoint = curPoint;
                        startPoint.Y += 4;
                        for (int i = 0; i < s.Length; i++)
                        {
                            string oneChar = s.Substring(i, 1);
                            SizeF charSize = g.MeasureString(oneChar, font);
                            Pen p = new Pen(Color.Red);
                            System.Drawing.Rectangle tableRect = new Rectangle((int)drawPoint.X + 1, (int)drawPoint.Y + 1, (int)charSize.Width + cellWidth * 2, (int)charSize.Height + cellWidth * 2);
                            startPoint.X = drawPoint.X + cellWidth;
                            g.DrawString(oneChar, font, brush, startPoint);
                            // The character at index 3 is drawn without an outline.
                            if (i != 3)
                            {
                                g.DrawRectangle(p, tableRect);
                            }
                            p.Dispose();
                            // Steps by the character width plus three cellWidths, one more than
                            // the cell's padding, so cells stay apart: a character 10 wide has its
                            // cell at x + 1 with width 14, and the next cell starts at x + 17.
                            drawPoint.X += charSize.Width + cellWidth * 3;
                        }
                    }
                    
                    curPoint.Y += oneSize.Height;
                    curPoint.Y += LineSpace;
                }
            }
        }

        /// <summary>
        /// Draws str, or the item's Text when str is null, into a box at (x, y) the size of the
        /// item, rotated for landscape and scaled for print mode, clipping to that box and
        /// restoring the clip and rotation afterwards.
        /// </summary>
        public void DrawItem(Graphics g, int x, int y, string str)
        {
            Rectangle rect = new Rectangle(x, y, Size.Width, Size.Height);
            if (this.LandScape == true)
            {
                // For x = y = 0 and a 200 by 50 item, the box becomes 50 by 200 and a point (u, v)
                // in it lands at (200 - v, u), so the rotated text again covers the item's 200 by
                // 50 area.
                g.RotateTransform(90);
                g.TranslateTransform(y- x, -y - x - Size.Width);
                rect = new Rectangle(x, y, Size.Height, Size.Width);
            }
            // With AutoSize the text is measured at the box width with Format, but the result is
            // not used to resize the box.
            if (this.AutoSize == true)
            {
                if (str == null)
                {
                    g.MeasureString(this.Text, this.Font, rect.Width, this.Format);
                }
                else
                {
                    g.MeasureString(str, this.Font, rect.Width, this.Format);
                }
            }
            RectangleF boundRectF = new RectangleF(rect.Left, rect.Top, rect.Width, rect.Height);
            if (isPrintMode)
            {
                // In print mode the whole bounding box, position and size, is multiplied by the
                // same factor.
                boundRectF = new RectangleF(rect.Left*1.0434783f, rect.Top*1.0434783f, rect.Width*1.0434783f, rect.Height*1.0434783f);
            }

            Region oldClip = g.Clip;
            g.Clip = new Region(boundRectF);
            Pen p = new Pen(base.StrokeColor);
            if (str == null)
            {
                // A GDI vertical font selects the per-character rotated layout; every other font
                // uses the horizontal layout.
                if (this.Font.GdiVerticalFont == true)
                {
                    DrawVerticalString(g, this.Text, this.Font, p.Brush, boundRectF, this.Format);
                }
                else
                {
                    DrawHorzString(g, this.Text, this.Font, p.Brush, boundRectF, this.Format);
                }
            }
            else
            {
                if (this.Font.GdiVerticalFont == true)
                {
                    DrawVerticalString(g, str, this.Font, p.Brush, boundRectF, this.Format);
                }
                else
                {
                    DrawHorzString(g, str, this.Font, p.Brush, boundRectF, this.Format);
                }
            }

            if (this.LandScape == true)
            {
                // Both transform calls prepend, so undoing the translation first and the rotation
                // second returns the transform to what it was before drawing.
                g.TranslateTransform(-(y - x), -(-y - x - Size.Width));
                g.RotateTransform(-90);
            }
            g.Clip = oldClip;
            p.Dispose();
        }

        /// <summary>
        /// A new ItemText is built first, so its constructor defaults are set, and CopyTextTo then
        /// overwrites them with this item's values.
        /// </summary>
        public override object Clone()
        {
            return CopyTextTo(new ItemText());
        }

        /// <summary>
        /// Copies the ItemBase and text values into a new text item; fields and serials add their own.
        /// Font is assigned by reference; Format is cloned, so the copy has its own alignment.
        /// </summary>
        protected ItemText CopyTextTo(ItemText newItem)
        {
            CopyTo(newItem);
            newItem.Font = this.Font;
            newItem.AutoSize = this.AutoSize;
            newItem.WordWrap = this.WordWrap;
            newItem.Format = (StringFormat)this.Format.Clone();
            newItem.LineSpace = this.LineSpace;
            newItem.ZipCodeLine = this.ZipCodeLine;

            return newItem;
        }
    }
}
