/*
 * Edits an ItemTable's row and column counts and the size of a cell range, with a small drawing of
 * the table for picking that range. SetItem binds the table, and UpdateValues copies its values
 * into the four number boxes. A box change writes to the table, refreshes it and reads everything
 * back through UpdateValues. Dragging on the drawing writes the range corners straight onto the
 * table.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LabelEditor.ItemClass;

namespace LabelEditor.UiClass
{
    /// <summary>
    /// 표 속성 패널: 행/열 수와 선택한 칸의 너비/높이를 바꾼다.
    /// 아래의 작은 표 그림에서 끌어서 칸을 고르며, 고른 범위는 표의 m_ptMouseDownCell/m_ptMouseUpCell에 둔다.
    /// </summary>
    public class PanelTableProp : UserControl
    {
        public Label label1;
        public Label label2;
        public Label label3;
        public Label label4;
        public NumericUpDown numericUpDownRow;
        public NumericUpDown numericUpDownCol;
        public NumericUpDown numericUpDownWidth;
        public NumericUpDown numericUpDownHeight;
        private PictureBox pictureTable;

        private ItemTable table;
        // 코드에서 값을 넣는 동안에는 표를 바꾸지 않는다
        private bool bSetting;

        public PanelTableProp()
        {
            InitializeComponent();
        }

        public void SetItem(ItemTable item)
        {
            table = item;
            UpdateValues();
        }

        /// <summary>
        /// Leaves both points as the caller passed them when no table is bound.
        /// </summary>
        public void GetSelectPoint(ref Point ptBegin, ref Point ptEnd)
        {
            if (table == null) return;
            ptBegin = table.m_ptMouseDownCell;
            ptEnd = table.m_ptMouseUpCell;
        }

        /// <summary>
        /// X is a column and Y is a row, each held to 0..count-1. With 3 rows and 4 columns, a
        /// corner (5, 7) becomes (3, 2).
        /// </summary>
        private Point ClampCell(Point cell)
        {
            return new Point(Math.Max(0, Math.Min(cell.X, table.GetColNum() - 1)), Math.Max(0, Math.Min(cell.Y, table.GetRowNum() - 1)));
        }

        /// <summary>
        /// The corners are clamped first because a smaller row or column count can leave them
        /// outside the table. bSetting stops the Value assignments from writing back through
        /// numericUpDown_ValueChanged.
        /// </summary>
        private void UpdateValues()
        {
            table.m_ptMouseDownCell = ClampCell(table.m_ptMouseDownCell);
            table.m_ptMouseUpCell = ClampCell(table.m_ptMouseUpCell);
            bSetting = true;
            numericUpDownRow.Value = table.GetRowNum();
            numericUpDownCol.Value = table.GetColNum();
            // NumericUpDown rejects values outside its 1..1000 range, so the range size is held
            // there: 0.4 becomes 1 and 1500 becomes 1000.
            numericUpDownWidth.Value = Math.Max(1, Math.Min(1000, (int)table.GetSelectedCellWidth(table.m_ptMouseDownCell, table.m_ptMouseUpCell)));
            numericUpDownHeight.Value = Math.Max(1, Math.Min(1000, (int)table.GetSelectedCellHeight(table.m_ptMouseDownCell, table.m_ptMouseUpCell)));
            bSetting = false;
            pictureTable.Invalidate();
        }

        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (bSetting || table == null) return;
            if (sender == numericUpDownRow)
                table.SetRowNum((int)numericUpDownRow.Value);
            else if (sender == numericUpDownCol)
                table.SetColNum((int)numericUpDownCol.Value);
            else if (sender == numericUpDownWidth)
                table.SetSelectedCellWidth(table.m_ptMouseDownCell, table.m_ptMouseUpCell, (int)numericUpDownWidth.Value);
            else
                table.SetSelectedCellHeight(table.m_ptMouseDownCell, table.m_ptMouseUpCell, (int)numericUpDownHeight.Value);
            // Refresh paints at once, so the automatic cell size the table keeps is current.
            table.Refresh();
            UpdateValues();
        }

        // Mono's TextBox puts the caret past a one-digit text clicked right at its end, and typing in the
        // box then reads past the text and throws. A double-click right there still throws: Mono places
        // the caret again before it selects the word.
        private void numericUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            TextBox text = (TextBox)((Control)sender).Controls[1];
            if (text.SelectionStart > text.TextLength)
                text.Select(text.TextLength, 0);
        }

        private RectangleF TableRect()
        {
            // Insets the drawing by 2 px and leaves 3 px on the far sides, so the 174 by 100
            // picture gives a 169 by 95 rect at (2, 2).
            return new RectangleF(2, 2, pictureTable.Width - 5, pictureTable.Height - 5);
        }

        private Point CellAt(Point pt)
        {
            RectangleF rect = TableRect();
            // The point is made relative to the table rect, and the clamp keeps a drag that leaves
            // the picture on an edge cell.
            return ClampCell(table.GetSelectedColRow(pt.X - (int)rect.X, pt.Y - (int)rect.Y, rect));
        }

        private void pictureTable_MouseDown(object sender, MouseEventArgs e)
        {
            if (table == null) return;
            table.m_ptMouseDownCell = table.m_ptMouseUpCell = CellAt(e.Location);
            pictureTable.Invalidate();
        }

        private void pictureTable_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a left-button drag moves the range's end corner, and the start stays where the
            // press was.
            if (table == null || e.Button != MouseButtons.Left) return;
            table.m_ptMouseUpCell = CellAt(e.Location);
            pictureTable.Invalidate();
        }

        private void pictureTable_MouseUp(object sender, MouseEventArgs e)
        {
            if (table == null) return;
            // The range's width and height are loaded into the boxes only on release.
            UpdateValues();
        }

        private void pictureTable_Paint(object sender, PaintEventArgs e)
        {
            if (table == null) return;
            // The drawing here recalculates the table's automatic cell size for this small picture,
            // so the size the table keeps for its own bounds is put back afterwards.
            SizeF keep = table.sizeNoFixedCell;
            table.DrawItemSameCellSize(e.Graphics, TableRect());
            table.DrawSelectedCell(e.Graphics, table.m_ptMouseDownCell, table.m_ptMouseUpCell, TableRect());
            table.sizeNoFixedCell = keep;
        }

        /// <summary>
        /// Row and column values are set before their handlers are attached, so building the panel
        /// raises no change.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.numericUpDownRow = new NumericUpDown();
            this.numericUpDownCol = new NumericUpDown();
            this.numericUpDownWidth = new NumericUpDown();
            this.numericUpDownHeight = new NumericUpDown();
            this.pictureTable = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // label1, numericUpDownRow
            // 
            this.label1.Location = new Point(3, 7);
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "행";
            this.numericUpDownRow.Location = new Point(43, 3);
            this.numericUpDownRow.Minimum = 1;
            this.numericUpDownRow.Maximum = 29;
            this.numericUpDownRow.Name = "numericUpDownRow";
            this.numericUpDownRow.Size = new Size(45, 21);
            this.numericUpDownRow.TabIndex = 0;
            this.numericUpDownRow.Value = 3;
            this.numericUpDownRow.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
            this.numericUpDownRow.MouseUp += new MouseEventHandler(this.numericUpDown_MouseUp);
            // 
            // label2, numericUpDownCol
            // 
            this.label2.Location = new Point(92, 7);
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "열";
            this.numericUpDownCol.Location = new Point(132, 3);
            this.numericUpDownCol.Minimum = 1;
            this.numericUpDownCol.Maximum = 29;
            this.numericUpDownCol.Name = "numericUpDownCol";
            this.numericUpDownCol.Size = new Size(45, 21);
            this.numericUpDownCol.TabIndex = 1;
            this.numericUpDownCol.Value = 3;
            this.numericUpDownCol.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
            this.numericUpDownCol.MouseUp += new MouseEventHandler(this.numericUpDown_MouseUp);
            // 
            // label4, numericUpDownWidth
            // 
            this.label4.Location = new Point(3, 33);
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Text = "너비";
            this.numericUpDownWidth.Location = new Point(43, 29);
            this.numericUpDownWidth.Minimum = 1;
            this.numericUpDownWidth.Maximum = 1000;
            this.numericUpDownWidth.Name = "numericUpDownWidth";
            this.numericUpDownWidth.Size = new Size(45, 21);
            this.numericUpDownWidth.TabIndex = 2;
            this.numericUpDownWidth.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
            this.numericUpDownWidth.MouseUp += new MouseEventHandler(this.numericUpDown_MouseUp);
            // 
            // label3, numericUpDownHeight
            // 
            this.label3.Location = new Point(92, 33);
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Text = "높이";
            this.numericUpDownHeight.Location = new Point(132, 29);
            this.numericUpDownHeight.Minimum = 1;
            this.numericUpDownHeight.Maximum = 1000;
            this.numericUpDownHeight.Name = "numericUpDownHeight";
            this.numericUpDownHeight.Size = new Size(45, 21);
            this.numericUpDownHeight.TabIndex = 3;
            this.numericUpDownHeight.ValueChanged += new EventHandler(this.numericUpDown_ValueChanged);
            this.numericUpDownHeight.MouseUp += new MouseEventHandler(this.numericUpDown_MouseUp);
            // 
            // pictureTable
            // 
            this.pictureTable.BackColor = Color.White;
            this.pictureTable.Location = new Point(3, 56);
            this.pictureTable.Name = "pictureTable";
            this.pictureTable.Size = new Size(174, 100);
            this.pictureTable.Paint += new PaintEventHandler(this.pictureTable_Paint);
            this.pictureTable.MouseDown += new MouseEventHandler(this.pictureTable_MouseDown);
            this.pictureTable.MouseMove += new MouseEventHandler(this.pictureTable_MouseMove);
            this.pictureTable.MouseUp += new MouseEventHandler(this.pictureTable_MouseUp);
            // 
            // PanelTableProp
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDownRow);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDownCol);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericUpDownWidth);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDownHeight);
            this.Controls.Add(this.pictureTable);
            this.Name = "PanelTableProp";
            this.Size = new Size(180, 180);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
