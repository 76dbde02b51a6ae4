/*
 * Lists label sheet layouts from a Jet database file in the mdb folder under the startup path,
 * shows details and a drawn preview of the selected layout, and hands the chosen layout back to
 * the caller. The constructor picks the UI culture and the database file name from the saved
 * language setting. Load fills the list box and a parallel array of row IDs. The selection, paint,
 * confirm and double-click handlers each open their own connection and re-read the selected row
 * through getSelectedID. Confirm and double-click copy that row into pageInfo and close with OK,
 * while the sample button closes with Yes and sets filePath.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Resources;
using System.Reflection;
using System.Globalization;

namespace LabelEditor.Dialog
{
    public partial class CreateProjectView : Form
    {
        /// <summary>
        /// Builds the controls first and then relabels them, so mdbName is already settled when the
        /// Load event reads from the database.
        /// </summary>
        public CreateProjectView()
        {
            InitializeComponent();
            // UpdateUI must run after InitializeComponent, because it writes to tabItem1, tabItem4
            // and the buttons that InitializeComponent creates.
            UpdateUI();
        }

        /// <summary>
        /// Filled by the confirm button or a double-click, and read by the caller through pageInfo
        /// once the dialog returns OK.
        /// </summary>
        LabelPageInfo labelPageInfo = new LabelPageInfo();
        /// <summary>
        /// Base folder for the database path; the file is looked up in its mdb subfolder.
        /// </summary>
        string path = Application.StartupPath;
        /// <summary>
        /// Keeps this default when the language setting is none of "ko", "en" or "cn".
        /// </summary>
        string mdbName = "LabelPageInfo.mdb";

        /// <summary>
        /// List-box index i maps to formListID[i], the row's ID column, because Load adds items and
        /// IDs in the same order.
        /// </summary>
        int[] formListID = new int[1024];
        /// <summary>
        /// Stays -1 until Load starts reading, so getSelectedID returns -1 for every index before
        /// that.
        /// </summary>
        int formListIDCount = -1;
        /// <summary>
        /// Set once Paint has shown its error: the box makes the dialog paint again, which would show it again.
        /// </summary>
        bool paintErrorShown;

        /// <summary>
        /// Gives the caller the same object the handlers fill, and lets the caller swap it for
        /// another instance.
        /// </summary>
        public LabelPageInfo pageInfo
        {
            get
            {
                return labelPageInfo;
            }
            set
            {
                labelPageInfo = value;
            }
        }

        /// <summary>
        /// Set only by the sample path, from SampleDesignView.samplePath, when the dialog closes
        /// with DialogResult.Yes.
        /// </summary>
        public string filePath
        { get; set; }

        /// <summary>
        /// Supplies Lang, which UpdateUI reads once in the constructor.
        /// </summary>
        LabelEditor.Properties.Settings setting = new LabelEditor.Properties.Settings();

        //리소스 가져오기
        ResourceManager resourceManager = new ResourceManager("LabelEditor.Language", Assembly.GetExecutingAssembly());
        /// <summary>
        /// The three cultures that UpdateUI can assign to the current thread. Each one picks which
        /// localized resource set getLang reads from.
        /// </summary>
        CultureInfo koCulture = new CultureInfo("ko-KR");
        CultureInfo enCulture = new CultureInfo("en-US");
        CultureInfo zhCulture = new CultureInfo("zh-CN");
        
        /// <summary>
        /// Sets CurrentUICulture before any getLang call, because ResourceManager.GetString(name)
        /// looks up strings in that culture. The same branch also picks the matching database file,
        /// so the list and the UI text come in one language.
        /// </summary>
        void UpdateUI()
        {
            if (setting.Lang == "ko")
            {
                Thread.CurrentThread.CurrentUICulture = koCulture;
                mdbName = "LabelPageInfo.mdb";

            }

            else if (setting.Lang == "en")
            {
                Thread.CurrentThread.CurrentUICulture = enCulture;
                mdbName = "LabelPageInfo.en-US.mdb";
            }

            // This is a separate if rather than another else-if. Because the three values differ,
            // only one branch can match anyway.
            if (setting.Lang == "cn")
            {
                Thread.CurrentThread.CurrentUICulture = zhCulture;
                mdbName = "LabelPageInfo.zh-CN.mdb";
            }
            
            // Replaces the texts set in the designer with localized strings for the dialog title,
            // the two tab labels, the three buttons and the landscape check box.
            this.Text = getLang("choosePd");
            tabItem1.Label = getLang("size");
            tabItem4.Label = getLang("preview");
            UseSampleBtn.Text = getLang("useSample");
            CreateProjectBtn.Text = getLang("ok");
            CancelProjectBtn.Text = getLang("cancel");
            checkHorizen.Text = getLang("horizen");
        }

        /// <summary>
        /// Looks up a resource string with nothing appended.
        /// </summary>
        string getLang(string name)
        {
            return getLang(name, "");
        }
        /// <summary>
        /// A missing key makes GetString return null. Concatenating null yields an empty string, so
        /// the result is then just append.
        /// </summary>
        string getLang(string name, string append)
        {
            return resourceManager.GetString(name) + append;
        }

        /// <summary>
        /// Does nothing when no layout is selected. Otherwise it opens the sample browser for the
        /// selected sheet.
        /// </summary>
        private void UseSampleBtn_Click(object sender, EventArgs e)
        {
            if (formListBox.SelectedIndex > -1)
            {
                SampleDesignView sampleView = new SampleDesignView();
                // Takes the first four characters of the list text, which begins with labelID
                // (Load writes labelID, then a tab, then the name). This means a labelID shorter
                // than four characters with its tab would make Substring throw.
                sampleView.labelID = formListBox.SelectedItem.ToString().Substring(0, 4);
                
                if (sampleView.ShowDialog(this) == DialogResult.OK)
                {
                    filePath = sampleView.samplePath;
                    // Yes rather than OK tells the caller that a sample file was chosen and that
                    // filePath holds its path, not a fresh pageInfo.
                    DialogResult = DialogResult.Yes;
                    Close();
                }
            }
        }

        /// <summary>
        /// The designer also sets this button as the form's CancelButton, so Esc takes the same
        /// path.
        /// </summary>
        private void CancelProjectBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Maps a list-box index to the stored row ID, or returns -1 outside 0 to formListIDCount -
        /// 1. The handlers pass that -1 as the query parameter.
        /// </summary>
        int getSelectedID(int pIndex)
        {
            // SelectedIndex is -1 when nothing is selected, which lands in this first test.
            if (pIndex < 0 || pIndex >= formListIDCount)
            {
                return -1;
            }
            return formListID[pIndex];
        }

        /// <summary>
        /// Reads every layout sorted by labelID into the list box. It then turns on user painting
        /// with double buffering for the form.
        /// </summary>
        private void CreateProjectView_Load(object sender, EventArgs e)
        {

            // Builds the path as startup folder, then \mdb\, then mdbName, the same way every
            // handler here does. For "en" that is <startup>\mdb\LabelPageInfo.en-US.mdb.
            string connectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source = "
                                  + path + @"\mdb\" + mdbName;
            OleDbConnection cn = new OleDbConnection(connectString);
            try
            {
                string strQue = "Select * from LabelPageInfo order by labelID";
                OleDbCommand cmd = new OleDbCommand(strQue, cn);
                cn.Open();
                OleDbDataReader rd = cmd.ExecuteReader();
                // Setting the count to 0 marks the array as loaded. If reading fails part-way, the
                // list and the array keep the rows already added and still match.
                formListIDCount = 0;
                while (rd.Read())
                {
                    formListBox.Items.Add(rd["labelID"].ToString() + "\t"
                                            + rd["labelName"]);
                    // Stores the ID at the same position as the item just added. For example, the
                    // third row read goes to list index 2 and to formListID[2].
                    formListID[formListIDCount++] = int.Parse(rd["ID"].ToString());
                }
                rd.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
            finally
            {
                if (cn != null)
                {
                    cn.Close();
                }
            }
            // Runs whether or not the read succeeded, because the try/catch/finally above does not
            // return.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// Re-reads the selected row by ID and copies every column into labelPageInfo. Landscape
        /// comes from checkHorizen rather than from the database.
        /// </summary>
        private void CreateProjectBtn_Click(object sender, EventArgs e)
        {
            // Without a selection it shows the needStandard message and keeps the dialog open.
            if (formListBox.SelectedIndex < 0)
            {
                MessageBox.Show(getLang("needStandard"));
                return;
            }
            string connectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source = "
                                  + path + @"\mdb\" + mdbName;
            OleDbConnection cn = new OleDbConnection(connectString);
            try
            {
                string strQue = "Select * from LabelPageInfo where ID = ?";
                OleDbCommand cmd = new OleDbCommand(strQue, cn);
                // Jet binds OLE DB parameters by position, so the "@ID" name only labels the
                // single ? in the query.
                cmd.Parameters.AddWithValue("@ID", getSelectedID(formListBox.SelectedIndex));
                cn.Open();
                OleDbDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    labelPageInfo.ID = rd["labelID"].ToString();
                    labelPageInfo.Name = rd["labelName"].ToString();
                    int width = int.Parse(rd["docWidth"].ToString());
                    int height = int.Parse(rd["docHeight"].ToString());
                    Size size = new Size(width, height);
                    labelPageInfo.DocumentSize = size;
                    labelPageInfo.MarginTop = float.Parse(rd["docMarginTop"].ToString());
                    labelPageInfo.MarginLeft = float.Parse(rd["docMarginLeft"].ToString());
                    labelPageInfo.LabelWidth = float.Parse(rd["labelWidth"].ToString());
                    labelPageInfo.LabelHeight = float.Parse(rd["labelHeight"].ToString());
                    labelPageInfo.InnerWidth = float.Parse(rd["CDInnerWidth"].ToString());
                    labelPageInfo.InnerHeight = float.Parse(rd["CDInnerHeight"].ToString());
                    labelPageInfo.MarginVertical = float.Parse(rd["LabelMarginVertical"].ToString());
                    labelPageInfo.MarginHorizen = float.Parse(rd["LabelMarginHorizen"].ToString());
                    labelPageInfo.Row = int.Parse(rd["Rows"].ToString());
                    labelPageInfo.Column = int.Parse(rd["Cols"].ToString());
                    labelPageInfo.Shape = (LabelShapes)int.Parse(rd["labelShape"].ToString());
                    // Landscape reflects the check box at the moment of confirming, not at the
                    // moment of selection.
                    if (checkHorizen.Checked)
                    {
                        labelPageInfo.landScape = true;
                    }
                    else
                    {
                        labelPageInfo.landScape = false;
                    }
                }
                rd.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
                // The dialog stays open, for another sheet or Cancel.
                return;
            }
            finally
            {
                if (cn != null)
                {
                    cn.Close();
                }
            }
            // Without a failure the dialog closes with OK, whether or not a row was read.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Rebuilds the details text for the new selection, then invalidates the form so the
        /// preview is redrawn for the same row. If no row matches, the text box keeps its previous
        /// contents.
        /// </summary>
        private void formListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string connectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source = "
                                    + path + @"\mdb\" + mdbName;
            OleDbConnection cn = new OleDbConnection(connectString);
            try
            {
                string strQue = "Select * from LabelPageInfo where ID = ?";
                OleDbCommand cmd = new OleDbCommand(strQue, cn);
                cmd.Parameters.AddWithValue("@ID", getSelectedID(formListBox.SelectedIndex));
                cn.Open();
                OleDbDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    // Each line is a localized caption, the values and a unit. Sizes and margins
                    // are shown in mm, while rows and columns are plain counts.
                    pageInfoBox.Text = getLang("pdClass") + " : " + rd["labelName"].ToString() + "\r\n"
                                              + getLang("lbDocSize") + " : " + int.Parse(rd["docWidth"].ToString()) + " x "
                                              + int.Parse(rd["docHeight"].ToString()) + " mm\r\n"
                                              + getLang("lbDocMargin") + " : " + float.Parse(rd["DocMarginTop"].ToString())
                                              + " mm, " + float.Parse(rd["DocMarginLeft"].ToString()) + " mm\r\n"
                                              + getLang("lbLabelSize") + " : " + float.Parse(rd["labelWidth"].ToString())
                                              + " x " + float.Parse(rd["labelHeight"].ToString()) + " mm\r\n"
                                              + getLang("lbLabelMargin") + " : " + float.Parse(rd["LabelMarginVertical"].ToString())
                                              + " mm," + float.Parse(rd["LabelMarginHorizen"].ToString()) + " mm\r\n"
                                              + getLang("rowsN") + " : " + int.Parse(rd["Rows"].ToString()) + "\r\n"
                                              + getLang("colsN") + " : " + int.Parse(rd["Cols"].ToString());
                }
                // Invalidating the form raises its Paint event, and CreateProjectView_Paint
                // redraws the preview panel.
                this.Invalidate();
                rd.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
            }
            finally
            {
                if (cn != null)
                {
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// Handles Paint for both the form and the preview panel. On every call it queries the
        /// selected row and draws the sheet; with no selection the query has ID -1 and nothing is
        /// drawn.
        /// </summary>
        private void CreateProjectView_Paint(object sender, PaintEventArgs e)
        {
            string connectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source = "
                                    + path + @"\mdb\" + mdbName;
            OleDbConnection cn = new OleDbConnection(connectString);
            try
            {
                string strQue = "Select * from LabelPageInfo where ID = ?";
                OleDbCommand cmd = new OleDbCommand(strQue, cn);
                cmd.Parameters.AddWithValue("@ID", getSelectedID(formListBox.SelectedIndex));
                cn.Open();
                OleDbDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    // Drawing goes onto the preview panel through its own Graphics from the form's
                    // and the panel's Paint events, so it is redrawn whenever either repaints or the
                    // form is invalidated.
                    using (Graphics g = preview.CreateGraphics())
                    {
                        g.Clear(Color.WhiteSmoke);
                        // The sheet is drawn at its stored width and height taken directly as
                        // pixels, starting at the panel's top-left corner.
                        g.FillRectangle(Brushes.White, 0, 0,
                                        int.Parse(rd["docWidth"].ToString()), int.Parse(rd["docHeight"].ToString()));

                        //count
                        for (int y = 0; y < int.Parse(rd["Rows"].ToString()); y++)
                        {
                            for (int x = 0; x < int.Parse(rd["Cols"].ToString()); x++)
                            {
                                // Outer box of the label in row y and column x: each step adds the
                                // label size plus the gap between labels. For example,
                                // DocMarginLeft 5, LabelMarginHorizen 2, labelWidth 60 and x = 2
                                // give left = 5 + (2 + 60) * 2 = 129.
                                RectangleF rl = new System.Drawing.RectangleF(float.Parse(rd["DocMarginLeft"].ToString())
                                                                           + (float.Parse(rd["LabelMarginHorizen"].ToString())
                                                                           + float.Parse(rd["labelWidth"].ToString())) * x,
                                                                           float.Parse(rd["DocMarginTop"].ToString())
                                                                           + (float.Parse(rd["LabelMarginVertical"].ToString())
                                                                           + float.Parse(rd["labelHeight"].ToString())) * y,
                                                                           float.Parse(rd["labelWidth"].ToString()),
                                                                           float.Parse(rd["labelHeight"].ToString()));
                                // Inner box, inset on every side by CDInnerWidth and
                                // CDInnerHeight. The height inset is cut to a whole number when it
                                // is added to the top. For example, labelWidth 60 and CDInnerWidth
                                // 10 give an inner width of 60 - 10 * 2 = 40.
                                RectangleF ri = new System.Drawing.RectangleF(float.Parse(rd["DocMarginLeft"].ToString())
                                                                           + (float.Parse(rd["LabelMarginHorizen"].ToString())
                                                                           + float.Parse(rd["labelWidth"].ToString())) * x
                                                                           + float.Parse(rd["CDInnerWidth"].ToString()),
                                                                           float.Parse(rd["DocMarginTop"].ToString())
                                                                           + (float.Parse(rd["LabelMarginVertical"].ToString())
                                                                           + float.Parse(rd["labelHeight"].ToString())) * y
                                                                           + (int)(float.Parse(rd["CDInnerHeight"].ToString())),
                                                                           float.Parse(rd["labelWidth"].ToString())
                                                                           - float.Parse(rd["CDInnerWidth"].ToString()) * 2,
                                                                           float.Parse(rd["labelHeight"].ToString())
                                                                           - float.Parse(rd["CDInnerHeight"].ToString()) * 2);
                                // Integer division happens before the value becomes a float. For
                                // example, 2 rows by 3 columns give 12 / 6 = 2, and 4 by 5 give 12
                                // / 20 = 0, which the next step raises to 1.
                                float labelRoundBy = 12 / (int.Parse(rd["Rows"].ToString()) * int.Parse(rd["Cols"].ToString()));
                                // Keeps the corner radius at 1 or more once a sheet holds more
                                // than 12 labels.
                                if (labelRoundBy < 1)
                                {
                                    labelRoundBy = 1;
                                }
                                // Any shape number not listed below draws no outline for that
                                // label.
                                switch (int.Parse(rd["labelShape"].ToString()))
                                {
                                    case (int)LabelShapes.Rounded:
                                        using (GraphicsPath outline = GetRoundedRectPath(rl, labelRoundBy))
                                        {
                                            g.DrawPath(Pens.Black, outline);
                                        }
                                        break;
                                    // Draws the same box as rl, with the coordinates worked out
                                    // again from the reader.
                                    case (int)LabelShapes.Rectangle:
                                        g.DrawRectangle(Pens.Black, float.Parse(rd["DocMarginLeft"].ToString())
                                                                    + (float.Parse(rd["LabelMarginHorizen"].ToString())
                                                                    + float.Parse(rd["labelWidth"].ToString())) * x,
                                                                    float.Parse(rd["DocMarginTop"].ToString())
                                                                    + (float.Parse(rd["LabelMarginVertical"].ToString())
                                                                    + float.Parse(rd["labelHeight"].ToString())) * y,
                                                                    float.Parse(rd["labelWidth"].ToString()),
                                                                    float.Parse(rd["labelHeight"].ToString()));
                                        break;
                                    // Draws two concentric-box ellipses, one for the outer box and
                                    // one for the inset box.
                                    case (int)LabelShapes.Circle:
                                        g.DrawEllipse(Pens.Black, rl);
                                        g.DrawEllipse(Pens.Black, ri);
                                        break;
                                    case (int)LabelShapes.RoundedCircle:
                                        using (GraphicsPath outline = GetRoundedRectPath(rl, labelRoundBy))
                                        {
                                            g.DrawPath(Pens.Black, outline);
                                        }
                                        g.DrawEllipse(Pens.Black, ri);
                                        break;
                                    case (int)LabelShapes.RoundedRounded:
                                        using (GraphicsPath outline = GetRoundedRectPath(rl, labelRoundBy))
                                        using (GraphicsPath innerOutline = GetRoundedRectPath(ri, labelRoundBy))
                                        {
                                            g.DrawPath(Pens.Black, outline);
                                            g.DrawPath(Pens.Black, innerOutline);
                                        }
                                        break;
                                }
                            }
                        }
                        // draw String
                        Font drawFont = new Font("Microsoft Sans Serif", 30, FontStyle.Bold);
                        // The brush, font and format are disposed by hand below. If DrawString
                        // throws first, they are not disposed before the catch.
                        SolidBrush drawBrush = new SolidBrush(Color.Blue);
                        // Places the total label count at a third of the sheet width and 1/2.5 of
                        // its height. NoClip lets the text run outside the 200 by 50 box.
                        RectangleF drawRect = new RectangleF(int.Parse(rd["docWidth"].ToString())/3F,
                                                            int.Parse(rd["docHeight"].ToString())/2.5F,
                                                            200, 50);
                        StringFormat drawFormat = new StringFormat();
                        drawFormat.FormatFlags=StringFormatFlags.NoClip;

                        // Writes the label count, rows times columns. For example, 2 rows by 3
                        // columns print "6".
                        g.DrawString((int.Parse(rd["Rows"].ToString()) * int.Parse(rd["Cols"].ToString())).ToString()
                                    , drawFont, drawBrush, drawRect, drawFormat);
                        drawFont.Dispose();
                        drawBrush.Dispose();
                        drawFormat.Dispose();

                    }
                }
                rd.Close();
            }
            catch (Exception err)
            {
                if (!paintErrorShown)
                {
                    paintErrorShown = true;
                    MessageBox.Show(err.ToString());
                }
            }
            finally
            {
                if (cn != null)
                {
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// Builds a closed rectangle outline with quarter-circle corners of the given radius, in
        /// the order top-left, top-right, bottom-right, bottom-left. The caller owns the returned
        /// path and disposes it, as the Paint handler does with using.
        /// </summary>
        public GraphicsPath GetRoundedRectPath(RectangleF rect, float radius)
        {
            float diameter = 2 * radius;
            // One square of side 2 * radius holds each corner arc and is moved from corner to
            // corner. For example, rect (0, 0, 60, 40) with radius 2 puts 4x4 boxes at (0,0),
            // (56,0), (56,36) and (0,36).
            RectangleF rectTopLeftArc = new RectangleF(rect.Location, new SizeF(diameter, diameter));

            // Create a path.
            GraphicsPath path = new GraphicsPath();

            // Top Left.
            path.AddArc(rectTopLeftArc, 180, 90);

            // Top Right.
            rectTopLeftArc.X = rect.Right - diameter;
            // AddArc joins each new arc to the end of the previous one with a straight line, which
            // forms the straight edges.
            path.AddArc(rectTopLeftArc, 270, 90);

            // Bottom Right.
            rectTopLeftArc.Y = rect.Bottom - diameter;
            path.AddArc(rectTopLeftArc, 0, 90);

            // Bottom Left.
            rectTopLeftArc.X = rect.Left;
            path.AddArc(rectTopLeftArc, 90, 90);

            // Close.
            path.CloseFigure();

            return path;
        }

        /// <summary>
        /// Works the same way as the confirm button, giving double-click as a shortcut to accept
        /// the layout. A double-click with no selection simply returns.
        /// </summary>
        private void formListBox_DoubleClick(object sender, EventArgs e)
        {
            // Unlike the confirm button, this shows no message when nothing is selected.
            if (formListBox.SelectedIndex < 0)
            {
                return;
            }
            string connectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source = "
                                    + path + @"\mdb\" + mdbName;
            OleDbConnection cn = new OleDbConnection(connectString);
            try
            {
                string strQue = "Select * from LabelPageInfo where ID = ?";
                OleDbCommand cmd = new OleDbCommand(strQue, cn);
                cmd.Parameters.AddWithValue("@ID", getSelectedID(formListBox.SelectedIndex));
                cn.Open();
                OleDbDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    labelPageInfo.ID = rd["labelID"].ToString();
                    labelPageInfo.Name = rd["labelName"].ToString();
                    int width = int.Parse(rd["docWidth"].ToString());
                    int height = int.Parse(rd["docHeight"].ToString());
                    Size size = new Size(width, height);
                    labelPageInfo.DocumentSize = size;
                    labelPageInfo.MarginTop = float.Parse(rd["DocMarginTop"].ToString());
                    labelPageInfo.MarginLeft = float.Parse(rd["DocMarginLeft"].ToString());
                    labelPageInfo.LabelWidth = float.Parse(rd["labelWidth"].ToString());
                    labelPageInfo.LabelHeight = float.Parse(rd["labelHeight"].ToString());
                    labelPageInfo.InnerWidth = float.Parse(rd["CDInnerWidth"].ToString());
                    labelPageInfo.InnerHeight = float.Parse(rd["CDInnerHeight"].ToString());
                    labelPageInfo.MarginVertical = float.Parse(rd["LabelMarginVertical"].ToString());
                    labelPageInfo.MarginHorizen = float.Parse(rd["LabelMarginHorizen"].ToString());
                    labelPageInfo.Row = int.Parse(rd["Rows"].ToString());
                    labelPageInfo.Column = int.Parse(rd["Cols"].ToString());
                    labelPageInfo.Shape = (LabelShapes)int.Parse(rd["labelShape"].ToString());
                    if (checkHorizen.Checked)
                    {
                        labelPageInfo.landScape = true;
                    }
                    else
                    {
                        labelPageInfo.landScape = false;
                    }
                }
                rd.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.ToString());
                return;
            }
            finally
            {
                if (cn != null)
                {
                    cn.Close();
                }
            }

            // A successful read closes with OK even when no row matched. The failure path above
            // returns early and leaves the dialog open.
            DialogResult = DialogResult.OK;
            Close();
        }

    }
}
