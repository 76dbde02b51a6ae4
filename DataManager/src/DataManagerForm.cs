/*
 * Loads a CSV list into a grid and lets the user edit, check, search and move through records,
 * then writes the list back. OpenList parses the text with ReadCsv, rebuilds the field columns
 * with SetColumns and fills rows through AddRecord. SaveList turns the same columns back into CSV
 * through CsvField. Each method that walks records stops at RecordCount, so the grid's placeholder
 * row is skipped. ShowPosition refreshes the position label after moves and row changes. Zip code
 * lookup runs PostSearchDialog without blocking while this form is disabled, and copies the choice
 * into the current record when that dialog closes.
 */
namespace DataManager
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    // 자료 관리 창: 목록 파일(UTF-8 CSV, 첫 줄은 필드 이름)을 열고 고쳐서 편집기로 넘긴다.
    // Data 의 0번 열은 선택(체크) 열, 1번부터는 필드 열(헤더 = Name), 마지막 줄은 새 줄 자리.
    // 적용은 DialogResult = OK 로 두고 창은 열어 둔다 (편집기가 Deactivate 때 가져간다).
    public class DataManagerForm : Form
    {
        /// <summary>
        /// Empty until a list is opened or saved. While it is empty, save_Click asks for a path
        /// instead of overwriting.
        /// </summary>
        private string filePath = string.Empty;
        private DataGridView grid;
        private ToolStrip toolStrip;
        private ToolStripTextBox textSearch;
        private ToolStripLabel labelPosition;

        /// <summary>
        /// NewList runs first so the default columns exist. If OpenList then fails to read, it
        /// returns before touching the grid, and those defaults stay.
        /// </summary>
        public DataManagerForm(string path)
        {
            this.InitializeComponent();
            this.NewList();
            if (path != null)
            {
                this.OpenList(path);
            }
        }

        // 열려 있는 목록 파일 (없으면 빈 문자열)
        public string filepath
        {
            get { return this.filePath; }
        }

        /// <summary>
        /// Hands out the live grid itself. Its Rows include the placeholder row, and column 0 holds
        /// the check values.
        /// </summary>
        public DataGridView Data
        {
            get { return this.grid; }
        }

        /// <summary>
        /// The grid keeps a placeholder row for user entry while AllowUserToAddRows is set. For
        /// example, 3 records plus that row give Rows.Count 4 and RecordCount 3.
        /// </summary>
        private int RecordCount
        {
            get { return this.grid.Rows.Count - (this.grid.AllowUserToAddRows ? 1 : 0); }
        }

        /// <summary>
        /// The check column is added here once at index 0. Every later column change (SetColumns,
        /// newField_Click) works from index 1, so column 0 stays the check column.
        /// </summary>
        private void InitializeComponent()
        {
            this.grid = new DataGridView();
            this.toolStrip = new ToolStrip();
            var navStrip = new ToolStrip();
            var popMenu = new ContextMenuStrip();
            this.textSearch = new ToolStripTextBox();
            this.labelPosition = new ToolStripLabel();

            this.AddButton(this.toolStrip, Language.newFile, null, this.newFile_Click);
            this.AddButton(this.toolStrip, Language.openList, null, this.openList_Click);
            this.AddButton(this.toolStrip, Language.save, null, this.save_Click);
            this.toolStrip.Items.Add(new ToolStripSeparator());
            this.AddButton(this.toolStrip, Language.AddNewRecord, null, this.AddNewRecord_Click);
            this.AddButton(this.toolStrip, Language.DeleteRecord, null, this.DeleteRecord_Click);
            this.AddButton(this.toolStrip, Language.checkUncheck, null, this.checkUncheck_Click);
            this.toolStrip.Items.Add(new ToolStripSeparator());
            this.AddButton(this.toolStrip, Language.newField, null, this.newField_Click);
            this.AddButton(this.toolStrip, Language.editField, null, this.editField_Click);
            this.toolStrip.Items.Add(new ToolStripSeparator());
            this.toolStrip.Items.Add(this.textSearch);
            this.AddButton(this.toolStrip, Language.search, null, this.search_Click);
            this.AddButton(this.toolStrip, Language.FindZipCode, null, this.FindZipCode_Click);

            navStrip.Dock = DockStyle.Bottom;
            navStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.AddButton(navStrip, "|<", Language.MovefirstRecord, (s, e) => this.MoveTo(0));
            this.AddButton(navStrip, "<", Language.MovepreviousRecord, (s, e) => this.MoveTo(this.CurrentRow - 1));
            this.AddButton(navStrip, ">", Language.MoveNextRecord, (s, e) => this.MoveTo(this.CurrentRow + 1));
            this.AddButton(navStrip, ">|", Language.MoveLastRecord, (s, e) => this.MoveTo(this.RecordCount - 1));
            navStrip.Items.Add(this.labelPosition);
            var close = this.AddButton(navStrip, Language.close, null, this.close_Click);
            var apply = this.AddButton(navStrip, Language.apply, null, this.apply_Click);
            close.Alignment = apply.Alignment = ToolStripItemAlignment.Right;

            popMenu.Items.Add(Language.PopMenuSelect, null, (s, e) => this.SetAllChecked(true));
            popMenu.Items.Add(Language.PopMenuUnSelect, null, (s, e) => this.SetAllChecked(false));

            this.toolStrip.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.textSearch.AutoSize = false;
            this.textSearch.Width = 120;
            this.grid.Dock = DockStyle.Fill;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.ContextMenuStrip = popMenu;
            this.grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "check", HeaderText = string.Empty, Width = 30, CellTemplate = new CheckCell(), AutoSizeMode = DataGridViewAutoSizeColumnMode.None });
            this.grid.CurrentCellDirtyStateChanged += this.grid_CurrentCellDirtyStateChanged;
            this.grid.DefaultValuesNeeded += this.grid_DefaultValuesNeeded;
            this.grid.CurrentCellChanged += (s, e) => this.ShowPosition();
            this.grid.UserAddedRow += (s, e) => this.ShowPosition();
            this.grid.UserDeletedRow += (s, e) => this.ShowPosition();

            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(navStrip);
            this.Text = Language.dataManage;
        }

        /// <summary>
        /// The tooltip falls back to the button text. The button is returned so the caller can
        /// change its alignment.
        /// </summary>
        private ToolStripButton AddButton(ToolStrip strip, string text, string tip, EventHandler click)
        {
            var button = new ToolStripButton(text);
            button.ToolTipText = tip ?? text;
            button.Click += click;
            strip.Items.Add(button);
            return button;
        }

        /// <summary>
        /// Gives -1 when no cell is current. It can equal the placeholder row's index when the user
        /// is on it.
        /// </summary>
        private int CurrentRow
        {
            get { return this.grid.CurrentCell == null ? -1 : this.grid.CurrentCell.RowIndex; }
        }

        #region 목록 파일

        private void NewList()
        {
            // The default field names also let PostSearch_FormClosed find its zip code and address
            // columns in a new list.
            this.SetColumns(new[] { Language.name, Language.post, Language.address, Language.phone });
            this.filePath = string.Empty;
            this.ShowPosition();
        }

        /// <summary>
        /// Rows are cleared before columns are removed. Only columns from index 1 on are removed,
        /// so the check column survives every reload.
        /// </summary>
        private void SetColumns(string[] names)
        {
            this.grid.Rows.Clear();
            while (this.grid.Columns.Count > 1)
            {
                this.grid.Columns.RemoveAt(1);
            }

            foreach (string name in names)
            {
                this.grid.Columns.Add(name, name);
            }
        }

        /// <summary>
        /// The first CSV line becomes the column names and later lines become records. A record
        /// with fewer values gets empty strings, and extra values are dropped. An empty file leaves
        /// only the check column.
        /// </summary>
        private void OpenList(string path)
        {
            List<string[]> lines;
            try
            {
                lines = ReadCsv(File.ReadAllText(path, Encoding.UTF8));
            }
            catch (Exception)
            {
                // On a read error the grid and filePath are left as they were.
                MessageBox.Show(Language.errOpen, Language.openList, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.SetColumns(lines.Count > 0 ? lines[0] : new string[0]);
            for (int i = 1; i < lines.Count; i++)
            {
                this.AddRecord(lines[i]);
            }

            this.filePath = path;
            this.ShowPosition();
        }

        /// <summary>
        /// Row index -1 writes the header from the column Names. Then the records follow, without
        /// the placeholder row. Column 0 is skipped, so check states are never saved. Exceptions
        /// reach save_Click, and filePath changes only after the write succeeds.
        /// </summary>
        private void SaveList(string path)
        {
            var text = new StringBuilder();
            for (int r = -1; r < this.RecordCount; r++)
            {
                for (int c = 1; c < this.grid.Columns.Count; c++)
                {
                    object value = r < 0 ? this.grid.Columns[c].Name : this.grid.Rows[r].Cells[c].Value;
                    text.Append(c > 1 ? "," : string.Empty).Append(CsvField(value));
                }

                text.Append("\r\n");
            }

            File.WriteAllText(path, text.ToString(), Encoding.UTF8);
            this.filePath = path;
        }

        // 따옴표("") 로 묶인 칸 안의 쉼표, 줄바꿈, 겹따옴표를 허용한다.
        private static List<string[]> ReadCsv(string text)
        {
            var lines = new List<string[]>();
            var fields = new List<string>();
            var field = new StringBuilder();
            bool quoted = false;
            // The loop runs one step past the end and feeds a made-up '\n', so a last line with no
            // trailing newline is still flushed.
            for (int i = 0; i <= text.Length; i++)
            {
                char ch = i < text.Length ? text[i] : '\n';
                if (quoted)
                {
                    if (ch != '"')
                    {
                        field.Append(ch);
                    }
                    else if (i + 1 < text.Length && text[i + 1] == '"')
                    {
                        field.Append(ch);
                        i++;
                    }
                    else
                    {
                        quoted = false;
                    }
                }
                else if (ch == '"')
                {
                    quoted = true;
                }
                else if (ch == ',' || ch == '\n')
                {
                    fields.Add(field.ToString());
                    field.Length = 0;
                    if (ch == '\n')
                    {
                        // fields[0] always exists because a field was just added. A line is
                        // dropped only when it is a single empty field, i.e. a blank line; ","
                        // still makes two empty fields.
                        if (fields.Count > 1 || fields[0].Length > 0)
                        {
                            lines.Add(fields.ToArray());
                        }

                        fields.Clear();
                    }
                }
                else if (ch != '\r')
                {
                    field.Append(ch);
                }
            }

            return lines;
        }

        /// <summary>
        /// Null becomes empty. A value is quoted only when it holds a comma, quote, CR or LF, and
        /// its inner quotes are doubled. For example, say "hi" becomes "say ""hi""", which ReadCsv
        /// reads back unchanged.
        /// </summary>
        private static string CsvField(object value)
        {
            string s = value == null ? string.Empty : value.ToString();
            return s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\"";
        }

        private void newFile_Click(object sender, EventArgs e)
        {
            this.NewList();
        }

        private void openList_Click(object sender, EventArgs e)
        {
            using (var dlg = new OpenFileDialog())
            {
                dlg.Filter = "CSV (*.csv)|*.csv|*.*|*.*";
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    this.OpenList(dlg.FileName);
                }
            }
        }

        private void save_Click(object sender, EventArgs e)
        {
            // Commits the cell being typed in, so its text is in Value before SaveList reads it.
            this.grid.EndEdit();
            string path = this.filePath;
            // An existing path is overwritten without asking. The dialog appears only for a list
            // that was never saved.
            if (path.Length == 0)
            {
                using (var dlg = new SaveFileDialog())
                {
                    dlg.Filter = "CSV (*.csv)|*.csv";
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }

                    path = dlg.FileName;
                }
            }

            try
            {
                this.SaveList(path);
            }
            catch (Exception)
            {
                MessageBox.Show(Language.errSave, Language.save, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show(Language.saveComplete, Language.save, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region 레코드, 필드, 선택

        // 새 레코드는 선택되지 않은 상태, 필드는 빈 문자열
        private int AddRecord(string[] values)
        {
            int r = this.grid.Rows.Add();
            this.grid.Rows[r].Cells[0].Value = false;
            for (int c = 1; c < this.grid.Columns.Count; c++)
            {
                this.grid.Rows[r].Cells[c].Value = values != null && c - 1 < values.Length ? values[c - 1] : string.Empty;
            }

            return r;
        }

        /// <summary>
        /// Gives a row the user starts in the placeholder row the same defaults as AddRecord.
        /// Without this, its cells would stay null until typed into.
        /// </summary>
        private void grid_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            e.Row.Cells[0].Value = false;
            for (int c = 1; c < e.Row.Cells.Count; c++)
            {
                e.Row.Cells[c].Value = string.Empty;
            }
        }

        // 체크 칸은 누르는 즉시 값에 반영한다.
        private void grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.grid.CurrentCell is DataGridViewCheckBoxCell)
            {
                this.grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void AddNewRecord_Click(object sender, EventArgs e)
        {
            // The added row lands before the placeholder row, so it becomes the last record and is
            // then made current.
            this.MoveTo(this.AddRecord(null));
        }

        private void DeleteRecord_Click(object sender, EventArgs e)
        {
            int r = this.CurrentRow;
            // The range check keeps the placeholder row out, since Rows.RemoveAt does not accept
            // it.
            if (r >= 0 && r < this.RecordCount)
            {
                this.grid.Rows.RemoveAt(r);
                this.ShowPosition();
            }
        }

        /// <summary>
        /// Only the upper end is clamped: "&gt;" on the last record stays there. A target below 0,
        /// or an empty list, does nothing. The current column is kept; with no current cell, column
        /// 0 (the check column) is used.
        /// </summary>
        private void MoveTo(int r)
        {
            r = Math.Min(r, this.RecordCount - 1);
            if (r < 0)
            {
                return;
            }

            int c = this.grid.CurrentCell == null ? 0 : this.grid.CurrentCell.ColumnIndex;
            this.grid.CurrentCell = this.grid.Rows[r].Cells[c];
            this.ShowPosition();
        }

        private void ShowPosition()
        {
            // Shown 1-based and capped at the record count. On the placeholder row of a 5-record
            // list, Min(5, 4) + 1 = 5. With no current cell, Min(-1, ...) + 1 = 0.
            this.labelPosition.Text = string.Format("{0}: {1}  {2}: {3}", Language.currentPosition, Math.Min(this.CurrentRow, this.RecordCount - 1) + 1, Language.TotalItemNumber, this.RecordCount);
        }

        private void SetAllChecked(bool value)
        {
            // Ends any pending edit first so it cannot write over the new check values afterwards.
            this.grid.EndEdit();
            for (int r = 0; r < this.RecordCount; r++)
            {
                this.grid.Rows[r].Cells[0].Value = value;
            }
        }

        /// <summary>
        /// Checks all records unless every one is already checked; then it unchecks all.
        /// true.Equals counts null and false as unchecked. An empty list counts as all checked and
        /// ends in a no-op.
        /// </summary>
        private void checkUncheck_Click(object sender, EventArgs e)
        {
            bool all = true;
            for (int r = 0; r < this.RecordCount; r++)
            {
                all &= true.Equals(this.grid.Rows[r].Cells[0].Value);
            }

            this.SetAllChecked(!all);
        }

        private void newField_Click(object sender, EventArgs e)
        {
            string name = InputText(Language.newField, string.Empty);
            // InputText returns empty for Cancel or blank input, so both add nothing.
            if (name.Length > 0)
            {
                // When the placeholder row is current, editing is ended and the current cell
                // cleared before the column is added.
                if (this.grid.CurrentRow != null && this.grid.CurrentRow.IsNewRow)
                {
                    this.grid.EndEdit();
                    this.grid.CurrentCell = null;
                }

                int c = this.grid.Columns.Add(name, name);
                // Only real records are filled. The placeholder row gets its values from
                // grid_DefaultValuesNeeded.
                for (int r = 0; r < this.RecordCount; r++)
                {
                    this.grid.Rows[r].Cells[c].Value = string.Empty;
                }
            }
        }

        private void editField_Click(object sender, EventArgs e)
        {
            // Column 0 is the check column and cannot be renamed.
            if (this.grid.CurrentCell == null || this.grid.CurrentCell.ColumnIndex < 1)
            {
                return;
            }

            DataGridViewColumn col = this.grid.Columns[this.grid.CurrentCell.ColumnIndex];
            string name = InputText(Language.editField, col.Name);
            if (name.Length > 0)
            {
                // Name is what SaveList writes as the header and what PostSearch_FormClosed looks
                // up, so both are kept equal.
                col.Name = col.HeaderText = name;
            }
        }

        /// <summary>
        /// Returns the trimmed text on OK and empty on Cancel. Spaces alone therefore read as
        /// Cancel.
        /// </summary>
        private static string InputText(string title, string text)
        {
            using (var dlg = new Form())
            {
                var label = new Label { Text = Language.MsgInputText, Left = 10, Top = 10, Width = 280 };
                var box = new TextBox { Text = text, Left = 10, Top = 35, Width = 280 };
                var ok = new Button { Text = Language.ok, Left = 130, Top = 65, DialogResult = DialogResult.OK };
                var cancel = new Button { Text = Language.cancel, Left = 215, Top = 65, DialogResult = DialogResult.Cancel };
                dlg.Controls.AddRange(new Control[] { label, box, ok, cancel });
                dlg.Text = title;
                dlg.ClientSize = new System.Drawing.Size(300, 100);
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.AcceptButton = ok;
                dlg.CancelButton = cancel;
                return dlg.ShowDialog() == DialogResult.OK ? box.Text.Trim() : string.Empty;
            }
        }

        #endregion

        #region 찾기

        // 현재 칸 다음부터 필드 칸을 차례로 찾는다. 찾은 칸의 (줄 * 열 수 + 열) 또는 -1
        private int FindText(string text, int start)
        {
            int cols = this.grid.Columns.Count;
            for (int k = start; k < this.RecordCount * cols; k++)
            {
                object value = this.grid.Rows[k / cols].Cells[k % cols].Value;
                if (k % cols > 0 && value != null && value.ToString().IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    return k;
                }
            }

            return -1;
        }

        private void search_Click(object sender, EventArgs e)
        {
            string text = this.textSearch.Text;
            if (text.Length == 0)
            {
                MessageBox.Show(Language.MsgSearchConfirm, Language.search);
                return;
            }

            int cols = this.grid.Columns.Count;
            // Starts one cell past the current one. With 5 columns and the cursor at row 1, column
            // 4, start = 1 * 5 + 4 + 1 = 10, which is row 2. On the placeholder row, start is past
            // the last record, so the wrap question comes at once.
            int start = this.grid.CurrentCell == null ? 0 : (this.CurrentRow * cols) + this.grid.CurrentCell.ColumnIndex + 1;
            int found = this.FindText(text, start);
            // Wrapping is offered only when the search did not already start at the beginning.
            if (found < 0 && start > 0)
            {
                if (MessageBox.Show(Language.MsgSearchEnded_StartFromFirst, Language.search, MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }

                found = this.FindText(text, 0);
            }

            if (found < 0)
            {
                MessageBox.Show(Language.noResult, Language.search);
                return;
            }

            this.grid.CurrentCell = this.grid.Rows[found / cols].Cells[found % cols];
        }

        // 우편번호 검색 창을 띄우고, 고른 우편번호와 주소를 현재 레코드의 우편번호, 주소 필드에 넣는다.
        private void FindZipCode_Click(object sender, EventArgs e)
        {
            var dlg = new PostSearchDialog(this);
            dlg.FormClosed += this.PostSearch_FormClosed;
            this.Enabled = false;
            dlg.TopMost = true;
            dlg.Show();
        }

        private void PostSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            string[] chosen = ((PostSearchDialog)sender).Chosen;
            string[] fields = { Language.post, Language.address };
            int r = this.CurrentRow;
            // Does nothing when no choice was made or the current row is not a real record.
            // chosen[0] (zip code) goes to the column named Language.post and chosen[1] (address)
            // to Language.address. Either column is skipped if the list has no column by that
            // name.
            for (int i = 0; chosen != null && r >= 0 && r < this.RecordCount && i < fields.Length; i++)
            {
                if (this.grid.Columns.Contains(fields[i]))
                {
                    this.grid.Rows[r].Cells[fields[i]].Value = chosen[i];
                }
            }
        }

        #endregion

        #region 적용, 확인, 닫기

        // 편집기는 이 창이 비활성화될 때 DialogResult 가 OK 이면 자료를 가져가고 None 으로 되돌린다.
        private void apply_Click(object sender, EventArgs e)
        {
            // Commits an unfinished cell edit so the caller sees it in Data.
            this.grid.EndEdit();
            this.DialogResult = DialogResult.OK;
        }

        private void close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        // 새 줄 자리의 체크 칸도 false 로 읽히게 한다 (편집기는 null 인 줄을 선택된 줄로 가져간다).
        private class CheckCell : DataGridViewCheckBoxCell
        {
            public override object DefaultNewRowValue
            {
                get { return false; }
            }
        }
    }
}
