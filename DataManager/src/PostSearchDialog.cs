/*
 * Looks up addresses by partial text in a Zipcode table, read through OLE DB from a database file
 * in an mdb folder next to the assembly. search_Click fills the list with zip code and address
 * pairs. A copy button or a double-click turns the selected row into Chosen, which the calling
 * form reads after this window closes.
 */
namespace DataManager
{
    using System;
    using System.Data.OleDb;
    using System.IO;
    using System.Windows.Forms;

    // 우편번호 검색 (대한민국만 지원): 주소의 일부로 mdb\Zipcode.mdb 의 Zipcode 표를 찾는다.
    // 부른 창은 이 창을 띄우며 자신을 비활성화하고, 이 창이 닫히면 다시 활성화된다.
    public class PostSearchDialog : Form
    {
        /// <summary>
        /// Kept only so FormClosed can re-enable the calling form.
        /// </summary>
        private Form owner;
        private TextBox textAddress;
        private ListView listResult;

        public PostSearchDialog(Form owner)
        {
            this.owner = owner;
            this.InitializeComponent();
        }

        // 복사하거나 두 번 눌러 고른 결과 (우편번호, 주소), 고르지 않았으면 null
        internal string[] Chosen { get; private set; }

        /// <summary>
        /// Index 1 of Chosen is the address and index 0 the zip code. Enter runs the search and Esc
        /// closes the window.
        /// </summary>
        private void InitializeComponent()
        {
            var label = new Label { Text = Language.address, Left = 10, Top = 14, Width = 60 };
            this.textAddress = new TextBox { Left = 75, Top = 10, Width = 320 };
            var search = new Button { Text = Language.search, Left = 405, Top = 9, Width = 75 };
            this.listResult = new ListView { Left = 10, Top = 40, Width = 470, Height = 260, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
            this.listResult.Columns.Add(Language.post, 80);
            this.listResult.Columns.Add(Language.address, 365);
            var addressCopy = new Button { Text = Language.addressCopy, Left = 10, Top = 310, Width = 110 };
            var postCopy = new Button { Text = Language.postCopy, Left = 125, Top = 310, Width = 110 };
            var close = new Button { Text = Language.close, Left = 405, Top = 310, Width = 75, DialogResult = DialogResult.Cancel };

            search.Click += this.search_Click;
            addressCopy.Click += (s, e) => this.CopyChosen(1);
            postCopy.Click += (s, e) => this.CopyChosen(0);
            close.Click += (s, e) => this.Close();
            this.listResult.DoubleClick += this.listResult_DoubleClick;
            this.FormClosed += (s, e) => this.owner.Enabled = true;

            this.Controls.AddRange(new Control[] { label, this.textAddress, search, this.listResult, addressCopy, postCopy, close });
            this.AcceptButton = search;
            this.CancelButton = close;
            this.ClientSize = new System.Drawing.Size(490, 345);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = Language.searchPost;
        }

        private void search_Click(object sender, EventArgs e)
        {
            string text = this.textAddress.Text.Trim();
            if (text.Length == 0)
            {
                // The previous results stay in the list when the input is blank.
                MessageBox.Show(this, Language.msgPostInput, Language.searchPost);
                this.textAddress.Focus();
                return;
            }

            this.listResult.Items.Clear();

            // 설치 폴더(이 라이브러리가 있는 곳)의 mdb 폴더에서 읽는다.
            string folder = Path.GetDirectoryName(typeof(PostSearchDialog).Assembly.Location);
            // The path uses the Jet 4.0 OLE DB provider.
            string dbstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + folder + "\\mdb\\Zipcode.mdb";
            using (OleDbConnection conn = new OleDbConnection(dbstr))
            {
                // OLE DB binds '?' by position, so the name "@address" does not matter. The text
                // goes in as a parameter value with % on both sides, so it matches anywhere in the
                // address.
                OleDbCommand command = new OleDbCommand("Select zipcode, address from Zipcode where address like ? order by zipcode", conn);
                command.Parameters.AddWithValue("@address", "%" + text + "%");
                conn.Open();
                OleDbDataReader rs = command.ExecuteReader();
                while (rs.Read())
                {
                    this.listResult.Items.Add(new ListViewItem(new[] { rs["zipcode"].ToString(), rs["address"].ToString() }));
                }

                rs.Close();
            }

            if (this.listResult.Items.Count == 0)
            {
                MessageBox.Show(this, Language.noResult, Language.searchPost);
            }
        }

        /// <summary>
        /// Copying also sets Chosen, so the caller gets the row even though this window stays open.
        /// A later copy or double-click replaces it. Nothing selected means a no-op.
        /// </summary>
        private void CopyChosen(int column)
        {
            if (this.listResult.SelectedItems.Count == 0)
            {
                return;
            }

            ListViewItem item = this.listResult.SelectedItems[0];
            this.Chosen = new[] { item.SubItems[0].Text, item.SubItems[1].Text };
            Clipboard.SetText(this.Chosen[column]);
            MessageBox.Show(this, Language.msgCopyDone, Language.searchPost);
        }

        /// <summary>
        /// A double-click chooses the row and closes at once, which hands the choice to the caller.
        /// </summary>
        private void listResult_DoubleClick(object sender, EventArgs e)
        {
            if (this.listResult.SelectedItems.Count > 0)
            {
                ListViewItem item = this.listResult.SelectedItems[0];
                this.Chosen = new[] { item.SubItems[0].Text, item.SubItems[1].Text };
                this.Close();
            }
        }
    }
}
