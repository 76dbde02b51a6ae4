using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LabelEditor.ItemClass
{
    /// <summary>
    /// ItemTable draws a grid of cells inside the item's bounds. Each column width and row height
    /// is either a fixed pixel value in fWidth or fHeight, or -1, meaning it takes an equal share
    /// of the space the fixed ones leave. colorCell holds one fill color per cell, indexed [column,
    /// row].
    /// </summary>
    public class ItemTable : ItemBase, ICloneable
    {
        /// <summary>
        /// Capacity of fWidth and of the first (column) dimension of colorCell. It is used once in
        /// the constructor, so column indices must stay below it.
        /// </summary>
        protected int MAX_WIDTH = 30;
        /// <summary>
        /// Capacity of fHeight and of the second (row) dimension of colorCell.
        /// </summary>
        protected int MAX_HEIGHT = 30;

        /// <summary>
        /// Rows in use. Layout reads only the first iRowNum entries of fHeight, plus one more while
        /// drawing lines.
        /// </summary>
        protected int iRowNum;
        /// <summary>
        /// Columns in use. Layout reads only the first iColumnNum entries of fWidth, plus one more
        /// while drawing lines.
        /// </summary>
        protected int iColumnNum;

        /// <summary>
        /// Starts as a 3 by 3 grid with a thin black stroke. The arrays are allocated at full
        /// capacity, so changing the counts later needs no reallocation. Cells start as default
        /// Color (Color.Empty, alpha zero), so their fills draw nothing visible.
        /// </summary>
        public ItemTable()
        {
            this.StrokeColor = Color.Black;
            this.FillColor = Color.Transparent;
            this.StrokeWidth = 0.1f;
            this.LineDirect = LineDirections.LeftTopDiagonal;
            this.strokeShape = 0;
            this.startCap = 0;
            this.endCap = 0;

            fWidth = new float[MAX_WIDTH];
            fHeight = new float[MAX_HEIGHT];
            colorCell = new Color[MAX_WIDTH, MAX_HEIGHT];
            this.SetRowNum(3);
            this.SetColNum(3);

            // Marks every column as unfixed, so each shares the free width equally until a width
            // is set.
            for (int i = 0; i < MAX_WIDTH; i++)
            {
                fWidth[i] = -1;
            }
            for (int i = 0; i < MAX_HEIGHT; i++)
            {
                fHeight[i] = -1;
            }
        }

        /// <summary>
        /// Stores the count only. Callers must keep it between 1 and below MAX_HEIGHT, because the
        /// layout divides by it and reads fHeight at index iRowNum.
        /// </summary>
        public void SetRowNum(int iv)
        {
            this.iRowNum = iv;
        }

        /// <summary>
        /// Stores the count only. It must stay between 1 and below MAX_WIDTH for the same reasons
        /// as the row count.
        /// </summary>
        public void SetColNum(int iv)
        {
            this.iColumnNum = iv;
        }
        public int GetRowNum()
        {
            return this.iRowNum;
        }

        public int GetColNum()
        {
            return this.iColumnNum;
        }

        /// <summary>
        /// Orders two cell coordinates into an inclusive range per axis, so a selection dragged in
        /// any direction gives start &lt;= end. Example: down (4,1) and up (2,3) give columns 2..4
        /// and rows 1..3.
        /// </summary>
        protected void GetStartEndValue(ref int istartx, ref int iendx, ref int istarty, ref int iendy, Point ptDown, Point ptUp)
        {
            if (ptUp.X < ptDown.X)
            {
                istartx = ptUp.X;
                iendx = ptDown.X;
            }
            else
            {
                istartx = ptDown.X;
                iendx = ptUp.X;
            }
            if (ptUp.Y < ptDown.Y)
            {
                istarty = ptUp.Y;
                iendy = ptDown.Y;
            }
            else
            {
                istarty = ptDown.Y;
                iendy = ptUp.Y;
            }
        }

        /// <summary>
        /// The points are cell coordinates (column, row). Only the row range matters here, and
        /// every row in it gets the same fixed height. Passing -1 makes those rows unfixed again,
        /// because -1 is the unfixed marker.
        /// </summary>
        public void SetSelectedCellHeight(Point ptDown,Point ptUp, int iValue)
        {
            int istartx=-1;
            int iendx=-1;
            int istarty=-1;
            int iendy=-1;

            GetStartEndValue(ref istartx, ref iendx, ref istarty, ref iendy, ptDown, ptUp);

            for (int y = istarty; y <= iendy; y++)
                this.fHeight[y] = iValue;
        }

        /// <summary>
        /// Column counterpart of SetSelectedCellHeight: every column in the range gets iValue, and
        /// -1 unfixes them.
        /// </summary>
        public void SetSelectedCellWidth(Point ptDown, Point ptUp, int iValue)
        {
            int istartx = -1;
            int iendx = -1;
            int istarty = -1;
            int iendy = -1;

            GetStartEndValue(ref istartx, ref iendx, ref istarty, ref iendy, ptDown, ptUp);

            for (int x = istartx; x <= iendx; x++)
                this.fWidth[x] = iValue;
        }

        /// <summary>
        /// Per-column width in pixels, or -1 when the column shares the free width.
        /// </summary>
        public float[] fWidth { get; set; }

        public float[] fHeight { get; set; }

        /// <summary>
        /// Size of one unfixed column and one unfixed row, cached by ReCalcNoFixedCellSize at the
        /// start of each draw. GetCellRectangle and GetSelectedCellWidth/Height read it, so they
        /// reflect the bounds last drawn.
        /// </summary>
        public SizeF sizeNoFixedCell { get; set; }

        protected Color[,] colorCell {  get; set; }

        public float StrokeWidth { get; set; }

        public LineDirections LineDirect { get; set; }

        public int strokeShape { get; set; }

        public int startCap { get; set; }

        public int endCap { get; set; }

        /// <summary>
        /// Selection corners in cell coordinates, stored by SetSeletedCellColor.
        /// </summary>
        public Point m_ptMouseDownCell { get; set; }

        public Point m_ptMouseUpCell { get; set; }

        /// <summary>
        /// Painting draws at offset (0,0) on the control's own surface.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            DrawItem(g);
        }

        public void DrawItem(Graphics g)
        {
            DrawItem(g, 0, 0);
        }

        /// <summary>
        /// Maps a point relative to the bounds origin to (column, row) as if all cells were equal
        /// in size; fixed sizes are not considered. Example: bounds 300 wide with 3 columns gives
        /// 100 per column, so x = 250 maps to column 2. Nothing clamps the result, so x = 300 gives
        /// column 3.
        /// </summary>
        public Point GetSelectedColRow(int x,int y,RectangleF boundRectF)
        {
            Point pt = new Point(0,0);
            pt.X = 0;
            pt.Y = 0;

            float width = boundRectF.Width/this.iColumnNum;
            float height = boundRectF.Height/this.iRowNum;

            pt.X = (int)(x /width);
            pt.Y = (int)(y/height);
            
            return pt;
        }


        //# Recalculate no fixed cell's size
        protected SizeF ReCalcNoFixedCellSize(RectangleF boundRectF)
        {
            // Sums the fixed sizes of the columns and rows in use, then splits what is left evenly
            // among the unfixed ones. Example: width 300 with widths -1, 100, -1 gives (300 - 100)
            // / 2 = 100. If the fixed widths exceed the bounds, the share is negative.
            float totWidth = 0, totHeight = 0;
            float remainWidth,remainHeight;
            int iFixedWidthCol = 0, iFixedHeightRow = 0;
            int iNoFixedWidthCol, iNoFixedHeightRow;

            SizeF size = new SizeF();

            for (int i = 0; i < this.iColumnNum; i++)
            {
                if (this.fWidth[i] != -1)
                {
                    totWidth += this.fWidth[i];
                    iFixedWidthCol ++;
                }
            }

            for (int i = 0; i < this.iRowNum; i++)
            {
                if (this.fHeight[i] != -1)
                {
                    totHeight += this.fHeight[i];
                    iFixedHeightRow++;
                }
            }
                
            remainWidth = boundRectF.Width  - totWidth;
            remainHeight = boundRectF.Height - totHeight;

            iNoFixedWidthCol = this.iColumnNum - iFixedWidthCol;
            iNoFixedHeightRow = this.iRowNum - iFixedHeightRow;

            // When every column is fixed there is nothing to share, so the width is 0 instead of a
            // division by zero.
            if (iNoFixedWidthCol != 0)
                size.Width = remainWidth / iNoFixedWidthCol;
            else
                size.Width = 0;

            if (iNoFixedHeightRow != 0)
                size.Height = remainHeight / iNoFixedHeightRow;
            else
                size.Height = 0;

            return size;
        }

        /// <summary>
        /// Sums the widths and heights of the cells before (x, y) to get the offset from the bounds
        /// origin, then truncates the position and the size to whole pixels. sizeNoFixedCell must already be current, so the
        /// caller recalculates it first.
        /// </summary>
        public void GetCellRectangle(ref Rectangle rect, int x, int y, RectangleF boundRectF)
        {
            int left,top;
            int width, height;
            float lfWidth = 0,lfHeight = 0;
            int i;

            for (i = 0; i < x; i++)
            {
                if (this.fWidth[i] == -1)
                    lfWidth += this.sizeNoFixedCell.Width;
                else
                    lfWidth += this.fWidth[i];
            }
            for (i = 0; i < y; i++)
            {
                if (this.fHeight[i] == -1)
                    lfHeight += this.sizeNoFixedCell.Height;
                else
                    lfHeight += this.fHeight[i];
            }

            left = (int)(boundRectF.Left + lfWidth);
            top = (int)(boundRectF.Top + lfHeight);

            // The position and the size are truncated separately. Example: with an unfixed width
            // of 100.5 and left 0, cells start at 0, 100 and 201, each 100 wide, so pixel column
            // 200 gets no fill.
            if (this.fWidth[x] == -1)
                width = (int)this.sizeNoFixedCell.Width;
            else
                width = (int)this.fWidth[x];

            if (this.fHeight[y] == -1)
                height = (int)this.sizeNoFixedCell.Height;
            else
                height = (int)this.fHeight[y];

            rect = new Rectangle(left,top,width,height);
        }

        /// <summary>
        /// Draws fills and lines as if every cell were equal in size, ignoring fWidth and fHeight;
        /// it still refreshes sizeNoFixedCell. The +0.5 rounds each fill size to the nearest pixel,
        /// for example 100 / 3 = 33.33 gives 33.
        /// </summary>
        public void DrawItemSameCellSize(Graphics g, RectangleF boundRectF)
        {
            Pen pen = new Pen(this.StrokeColor, this.StrokeWidth);

            this.sizeNoFixedCell = ReCalcNoFixedCellSize(boundRectF);
            //색깔 입히기
            for (int i = 0; i < this.iColumnNum; i++ )
            {
                // With no color array, the fill pass is skipped and only lines are drawn.
                if (colorCell == null)
                    break;
                    
                for (int j = 0; j < this.iRowNum; j++)
                {
                    Rectangle rect = new Rectangle((int)(boundRectF.Left + i * boundRectF.Width / this.iColumnNum)
                        , (int)(boundRectF.Top + j * boundRectF.Height / this.iRowNum)
                       , (int)(boundRectF.Width / this.iColumnNum + 0.5), (int)(boundRectF.Height / this.iRowNum + 0.5));
                    Brush brush = new SolidBrush(colorCell[i, j]);
                    g.FillRectangle(brush, rect);
                    brush.Dispose();
                }
            }

            // Loops to <= iColumnNum so both outer edges get a line, which makes iColumnNum + 1
            // lines.
            for (int i = 0; i <= this.iColumnNum; i++)
                g.DrawLine(pen, new Point((int)(boundRectF.Left + i * boundRectF.Width / this.iColumnNum),
                    (int)boundRectF.Top), new Point((int)(boundRectF.Left + i * boundRectF.Width / this.iColumnNum), (int)boundRectF.Bottom));

            for (int i = 0; i <= this.iRowNum; i++)
                g.DrawLine(pen, new Point((int)boundRectF.Left, (int)(boundRectF.Top + i * boundRectF.Height / this.iRowNum)),
                   new Point((int)(boundRectF.Right), (int)(boundRectF.Top + i * boundRectF.Height / this.iRowNum)));
            pen.Dispose();
        }

        /// <summary>
        /// Main layout path. It recomputes the unfixed size for these bounds, fills each cell
        /// through GetCellRectangle, then draws the lines. Fills come first so the lines stay on
        /// top.
        /// </summary>
        public void DrawItem(Graphics g, RectangleF boundRectF)
        {
            Pen pen = new Pen(this.StrokeColor, this.StrokeWidth);

            this.sizeNoFixedCell = ReCalcNoFixedCellSize(boundRectF);

            //색깔 입히기
            for (int i = 0; i < this.iColumnNum; i++)
            {
                if (colorCell == null)
                    break;
                    
                for (int j = 0; j < this.iRowNum; j++)
                {
                    Rectangle rect = new Rectangle();
                    GetCellRectangle(ref rect, i, j, boundRectF);
                    Brush brush = new SolidBrush(colorCell[i, j]);
                    g.FillRectangle(brush, rect); 
                    brush.Dispose();
                }
            }


            // Running x position, which advances by each column's width after its line is drawn.
            // The extra pass at i == iColumnNum reads fWidth[iColumnNum], which only moves the
            // position past the last line. When all columns are fixed and sum to less than the
            // bounds, the right border sits inside the bounds, while horizontal lines still reach
            // boundRectF.Right.
            float width = boundRectF.Left;

            for (int i = 0; i <= this.iColumnNum; i++)
            {
                g.DrawLine(pen, new Point((int)width, (int)boundRectF.Top), new Point((int)width,
                    (int)boundRectF.Bottom));

                if (this.fWidth[i] == -1)
                    width += this.sizeNoFixedCell.Width;
                else
                    width += this.fWidth[i];
            }

            // Same stepping for rows. Horizontal lines always span the full bounds width.
            float height = boundRectF.Top;
            for (int i = 0; i <= this.iRowNum; i++)
            {
                g.DrawLine(pen, new Point((int)boundRectF.Left, (int)height), new Point((int)boundRectF.Right, (int)height));

                if (this.fHeight[i] == -1)
                    height += this.sizeNoFixedCell.Height;
                else
                    height += this.fHeight[i];
            }
            pen.Dispose();
        }



        /// <summary>
        /// Highlights the selected cells in Aquamarine using equal cell sizes, the same mapping as
        /// GetSelectedColRow. The +1.5 widens each rectangle by about a pixel so neighbouring
        /// highlights meet. A range starting at a negative column or row draws nothing, because the
        /// first iteration breaks.
        /// </summary>
        public void DrawSelectedCell(Graphics g,Point ptMouseDownCell,Point ptMouseUpCell,RectangleF boundRectF)
        {
            Pen pen = new Pen(this.StrokeColor, this.StrokeWidth);

            int x, y;
            int startx = -1, endx = -1, starty = -1, endy = -1;

            GetStartEndValue(ref startx, ref endx, ref starty, ref endy, ptMouseDownCell, ptMouseUpCell);
                
            for (x = startx; x <= endx; x++)
            {
                if (colorCell == null)
                    break;
                if (x < 0)
                    break;

                for (y = starty; y <= endy; y++)
                {
                    if (y < 0)
                        break;
                    Rectangle rect = new Rectangle((int)(boundRectF.Left + x * boundRectF.Width / this.iColumnNum)
                        , (int)(boundRectF.Top + y * boundRectF.Height / this.iRowNum)
                        , (int)(boundRectF.Width / this.iColumnNum + 1.5), (int)(boundRectF.Height / this.iRowNum + 1.5));

                    g.FillRectangle(Brushes.Aquamarine, rect);
                }
            }
            pen.Dispose();
        }

        /// <summary>
        /// Records the corners, orders them the same way GetStartEndValue does, and colors every
        /// cell in the inclusive rectangle. Indices are not checked, so both corners must lie
        /// within colorCell's dimensions.
        /// </summary>
        public void SetSeletedCellColor(Point ptDown, Point ptUp,Color color)
        {
            m_ptMouseUpCell = ptUp;
            m_ptMouseDownCell = ptDown;

            int startx, endx,starty , endy;

            if (m_ptMouseUpCell.X < m_ptMouseDownCell.X)
            {
                startx = m_ptMouseUpCell.X;
                endx = m_ptMouseDownCell.X;
            }
            else
            {
                startx = m_ptMouseDownCell.X;
                endx = m_ptMouseUpCell.X;
            }

            if (m_ptMouseUpCell.Y < m_ptMouseDownCell.Y)
            {
                starty = m_ptMouseUpCell.Y;
                endy = m_ptMouseDownCell.Y;
            }
            else
            {
                starty = m_ptMouseDownCell.Y;
                endy = m_ptMouseUpCell.Y;
            }
            for (int i = startx; i <= endx; i++)
                for (int j = starty; j <= endy; j++)
                    this.colorCell[i, j] = color;
        }

        /// <summary>
        /// Average width of the selected columns, using sizeNoFixedCell from the last draw for
        /// unfixed ones. Example: widths -1 and 80 with an unfixed width of 100 give (100 + 80) / 2
        /// = 90. The range holds at least one column, so the divisor is at least 1.
        /// </summary>
        public float GetSelectedCellWidth(Point ptMouseDownCell,Point ptMouseUpCell)
        {
            int i, startx = -1, endx = -1, starty = -1, endy = -1;

            GetStartEndValue(ref startx, ref endx, ref starty, ref endy, ptMouseDownCell, ptMouseUpCell);

            float fWidth = 0;

            for (i = startx; i <= endx; i++)
            {
                if (this.fWidth[i] == -1)
                    fWidth += this.sizeNoFixedCell.Width;
                else
                    fWidth += this.fWidth[i];
            }

            fWidth = fWidth / (endx - startx+1);

            return fWidth;
        }

        /// <summary>
        /// Row counterpart of GetSelectedCellWidth. It averages the heights across the selected
        /// rows.
        /// </summary>
        public float GetSelectedCellHeight(Point ptMouseDownCell, Point ptMouseUpCell)
        {
            int i, startx = -1, endx = -1, starty = -1, endy = -1;

            GetStartEndValue(ref startx, ref endx, ref starty, ref endy, ptMouseDownCell, ptMouseUpCell);

            float fHeight = 0;

            for (i = starty; i <= endy; i++)
            {
                if (this.fHeight[i] == -1)
                    fHeight += this.sizeNoFixedCell.Height;
                else
                    fHeight += this.fHeight[i];
            }

            fHeight = fHeight / (endy - starty+1);

            return fHeight;
        }

        /// <summary>
        /// Insets the bounds by half the stroke so the outer lines fall inside the item, and trims
        /// one more pixel from the size. Example: a 200-wide item with stroke 0.1 gives left 0.05
        /// and width 198.9. x and y shift the whole grid, so it can be drawn at an offset.
        /// </summary>
        public void DrawItem(Graphics g, int x, int y)
        {
            RectangleF boundRectF = new RectangleF(this.StrokeWidth / 2 + x, this.StrokeWidth / 2 + y, this.Width - this.StrokeWidth - 1,
                   this.Height - this.StrokeWidth - 1);
            DrawItem(g, boundRectF);
        }

        /// <summary>
        /// Copies the appearance, the row and column counts, and into arrays of its own the widths,
        /// heights and cell colors.
        /// </summary>
        public override object Clone()
        {
            // Starts from a fresh instance, then replaces its arrays with copies. Array.Clone is
            // shallow, but float and Color are value types, so edits to the copy stay off the
            // original. The selection points and sizeNoFixedCell are not copied, and the next draw
            // recomputes the latter.
            ItemTable newItem = new ItemTable();
            newItem.LandScape = LandScape;
            newItem.Location = this.Location;
            newItem.Size = this.Size;
            newItem.Text = this.Text;
            newItem.ZIndex = this.ZIndex;
            newItem.IsLocked = this.IsLocked;
            newItem.StrokeColor = this.StrokeColor;
            newItem.FillColor = this.FillColor;
            newItem.ZoomScale = this.ZoomScale;
            newItem.LineDirect = this.LineDirect;
            newItem.StrokeWidth = this.StrokeWidth;
            newItem.strokeShape = this.strokeShape;
            newItem.startCap = this.startCap;
            newItem.endCap = this.endCap;
            newItem.iRowNum = this.iRowNum;
            newItem.iColumnNum = this.iColumnNum;
            newItem.fWidth = (float[])this.fWidth.Clone();
            newItem.fHeight = (float[])this.fHeight.Clone();
            newItem.colorCell = (Color[,])this.colorCell.Clone();
          
            return newItem;
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// On explicit disposal, releases the components container if one was created, then lets
        /// the base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
