/*
 * Runs a dialog where the user either picks a label sheet layout for a new project or chooses a
 * project to open. On load it reads every row of the LabelPageInfo table from an Access file
 * chosen by the language setting. It fills the sheet list and a parallel array of row IDs, and
 * lists the recent files from settings. Selecting a sheet re-queries its row by ID for the text
 * summary and, through a repaint, for the preview drawing; confirming copies that row into
 * pageInfo. The DialogResult tells the caller which path was taken: OK with pageInfo, Yes with
 * filePath, Abort to browse for a project, or Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.OleDb;
using LabelEditor.Properties;
using LabelEditor;
using System.Resources;
using System.Reflection;
using System.Threading;
using System.Globalization;
namespace LabelEditor.Dialog
{
    public partial class SelectField : Form
    {
        /// <summary>
        /// Filled by CreateProjectBtn_Click or formListBox_DoubleClick and handed back through
        /// pageInfo; the same object is updated in place, so a caller holding a reference to it
        /// sees the new values.
        /// </summary>
        LabelPageInfo labelPageInfo = new LabelPageInfo();
        /// <summary>
        /// Base folder for the database: every query opens path + "\mdb\" + mdbName.
        /// </summary>
        string path = Application.StartupPath;
        /// <summary>
        /// Default database name; UpdateUI replaces it per language, and a language code other than
        /// ko, en or cn keeps this one.
        /// </summary>
        string mdbName = "LabelPageInfo.mdb";
        /// <summary>
        /// Lang and RecentFiles are read from this instance.
        /// </summary>
        Settings settings = new Settings();

        /// <summary>
        /// Row IDs parallel to formListBox items: slot i holds the ID column of the row shown at
        /// list index i. Its length bounds how many rows the load loop can store.
        /// </summary>
        int[] formListID = new int[1024];
        /// <summary>
        /// Stays -1 until Load opens the reader, so getSelectedID yields -1 before then for any
        /// index.
        /// </summary>
        int formListIDCount = -1;
        // Set once Paint has shown its error: the box makes the dialog paint again, which would show it again.
        bool paintErrorShown;
        /// <summary>
        /// Looks up UI strings by name; GetString picks the resource set from the thread's
        /// CurrentUICulture, which UpdateUI sets before it asks for any text.
        /// </summary>
        ResourceManager resourceManager = new ResourceManager("LabelEditor.Language", Assembly.GetExecutingAssembly());

        CultureInfo koCulture = new CultureInfo("ko-KR");
        CultureInfo enCulture = new CultureInfo("en-US");
        CultureInfo zhCulture = new CultureInfo("zh-CN");

        /// <summary>
        /// Sets the thread UI culture and the database file from settings.Lang, then relabels the
        /// visible controls. It must run after InitializeComponent, since it writes to the
        /// controls, and before Load, since Load opens mdbName. For Lang "en" the culture becomes
        /// en-US and the file LabelPageInfo.en-US.mdb.
        /// </summary>
        private void UpdateUI()
        {
            if (settings.Lang == "ko")
            {
                Thread.CurrentThread.CurrentUICulture = koCulture;
                mdbName = "LabelPageInfo.mdb";
            }
            else if (settings.Lang == "en")
            {
                Thread.CurrentThread.CurrentUICulture = enCulture;
                mdbName = "LabelPageInfo.en-US.mdb";
            }
            // A plain if rather than else if, but still exclusive, as the three codes differ.
            if (settings.Lang == "cn")
            {
                Thread.CurrentThread.CurrentUICulture = zhCulture;
                mdbName = "LabelPageInfo.zh-CN.mdb";
            }



            // Setting the culture above, before these calls, is what makes each getLang return
            // text in the chosen language.
            this.Text            = getLang("choosePd");

            groupBox1.Text       = getLang("newProject");
            tabItem1.Label       = getLang("size");
            tabItem4.Label        = getLang("preview");
            UseSampleBtn.Text    = getLang("useSample");
            CreateProjectBtn.Text = getLang("ok");
            CancelProjectBtn.Text = getLang("cancel");
            groupBox2.Text        = getLang("open");
            tabItem2.Label        = getLang("recentPrj");
            RecentProejctBtn.Text = getLang("openRecentPrj");
            // Appends "..." to the translated text.
            OpenProjectBtn.Text  = getLang("openExistPrj","...");
            checkHorizen.Text    = getLang("horizen");

        }

        private string getLang(string name)
        {
            return getLang(name, "");
        }
        /// <summary>
        /// Concatenates the resource text with append; if the name is absent GetString gives null,
        /// and C# concatenation treats null as empty, so only append remains.
        /// </summary>
        private string getLang(string name, string append)
        {
            return resourceManager.GetString(name) + append;
        }

        public SelectField()
        {
            InitializeComponent();
            UpdateUI();
        }

        /// <summary>
        /// Gives the caller the page layout after an OK result; the setter swaps in the object that
        /// the confirm handlers later fill.
        /// </summary>
        public LabelPageInfo pageInfo
        {
            get { return labelPageInfo; }
            set { labelPageInfo = value; }
        }

        /// <summary>
        /// Set to a sample design path or a recent file path just before the dialog ends with Yes;
        /// otherwise left as it was.
        /// </summary>
        public String filePath
        {
            get;
            set;
        }

        private void SelectProductView_Load(object sender, EventArgs e)
        {
            // Jet 4.0 OLE DB provider reading path\mdb\mdbName; every handler below builds the
            // same string.
            string dbstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + path +"\\mdb\\" + mdbName;
    
            using (OleDbConnection conn = new System.Data.OleDb.OleDbConnection(dbstr))
            {
                try
                {
                    OleDbCommand command = new OleDbCommand("Select * from LabelPageInfo order by labelID", conn);
                    conn.Open();
                    OleDbDataReader rs = command.ExecuteReader();
                    // Reset to zero here so the array and the list fill in step; if reading throws
                    // partway, the count equals the items added so far.
                    formListIDCount = 0;
                    while (rs.Read())
                    {
                        // Item text is labelID, a tab, then labelName; UseSampleBtn_Click relies
                        // on labelID being the first four characters.
                        formListBox.Items.Add(rs["labelID"].ToString() + "\t" + rs["labelName"].ToString());
                        // The ID column, not labelID, is the key every later query filters on.
                        formListID[formListIDCount++] = int.Parse(rs["ID"].ToString());
                    }

                }
                catch (Exception ex)
                {
                    // Shows the full exception; the dialog still opens, listing whatever rows were
                    // read.
                    MessageBox.Show(ex.ToString());

                }
            }

            // Double buffering for the form's own painting, set after the list is filled.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
            | ControlStyles.DoubleBuffer, true);

            // A null RecentFiles leaves the recent list empty.
            if (settings.RecentFiles != null) {
                foreach (String file in settings.RecentFiles)
                {
                    // Shows only the file name without its folder and extension, so
                    // "dir\\name.ext" becomes "name". Items are added
                    // in RecentFiles order, so a list index is also a RecentFiles index.
                    recentProjectListBox.Items.Add(System.IO.Path.GetFileNameWithoutExtension(file));
                }
            }
        }

        /// <summary>
        /// Opens the sample picker for the selected sheet, passing the first four characters of the
        /// item text as labelID; an item "A001\tName" gives "A001". On OK the chosen sample path
        /// becomes filePath and this dialog ends with Yes; on any other result it stays open.
        /// </summary>
        private void UseSampleBtn_Click(object sender, EventArgs e)
        {
            if (formListBox.SelectedIndex > -1)
            {
                 SampleDesignView sampleDesignView = new SampleDesignView();
                  sampleDesignView.labelID = formListBox.SelectedItem.ToString().Substring(0, 4);
                if (sampleDesignView.ShowDialog(this) == DialogResult.OK)
                {
                    filePath = sampleDesignView.samplePath;
                    DialogResult = DialogResult.Yes;
                    Close();
                }
            }
        }

        private void CancelProjectBtn_Click(object sender, EventArgs e)
        {
            // Cancel leaves pageInfo and filePath as they were.
            DialogResult = DialogResult.Cancel;
            Close();            
        }

        /// <summary>
        /// Maps a list index to its stored row ID. It gives -1 for no selection (index -1), for an
        /// index past the loaded rows, or before Load has run; a query with -1 matches only a row
        /// whose ID is -1.
        /// </summary>
        private int getSelectedID(int pIndex) {
            if (pIndex < 0 || pIndex >= formListIDCount)
                return -1;
            return formListID[pIndex];
        }
        /// <summary>
        /// Reads the selected sheet's row by ID, copies each column into labelPageInfo, takes
        /// landScape from the checkbox, then ends with OK. formListBox_DoubleClick repeats this
        /// mapping column for column, so a change to one needs the same change in the other.
        /// </summary>
        private void CreateProjectBtn_Click(object sender, EventArgs e)
        {
            if (formListBox.SelectedIndex < 0) return;

            string dbstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + path + "\\mdb\\"  + mdbName;

            using (OleDbConnection conn = new OleDbConnection(dbstr))
            {
                try
                {
                    // The ? placeholder is positional in OLE DB; the parameter name plays no part
                    // in matching.
                    OleDbCommand command = new OleDbCommand("Select * from LabelPageInfo where ID = ?", conn);
                    command.Parameters.AddWithValue("@ID", getSelectedID(formListBox.SelectedIndex));

                    conn.Open();

                    OleDbDataReader rs = command.ExecuteReader();

                    if (rs.Read())
                    {
                        labelPageInfo.ID = rs["labelID"].ToString();
                        labelPageInfo.Name = rs["labelName"].ToString();

                        
                        // Document size is parsed as int, so a stored value with a fraction makes
                        // int.Parse throw, which the catch below handles.
                        int width = int.Parse(rs["docWidth"].ToString());
                        int height = int.Parse(rs["docHeight"].ToString());

                        Size size = new Size(width, height);

                        labelPageInfo.DocumentSize = size;

                        labelPageInfo.MarginTop = float.Parse(rs["DocMarginTop"].ToString());
                        labelPageInfo.MarginLeft = float.Parse(rs["DocMarginLeft"].ToString());

                        labelPageInfo.LabelWidth = float.Parse(rs["labelWidth"].ToString());
                        labelPageInfo.LabelHeight = float.Parse(rs["labelHeight"].ToString());

                        // InnerWidth and InnerHeight take the CDInner columns as stored: the inner
                        // outline's inset from the label's edges, as the label panel draws it.
                        labelPageInfo.InnerWidth = float.Parse(rs["CDInnerWidth"].ToString());
                        labelPageInfo.InnerHeight = float.Parse(rs["CDInnerHeight"].ToString());

                        labelPageInfo.MarginVertical = float.Parse(rs["LabelMarginVertical"].ToString());
                        labelPageInfo.MarginHorizen = float.Parse(rs["LabelMarginHorizen"].ToString());

                        labelPageInfo.Row = int.Parse(rs["Rows"].ToString());
                        labelPageInfo.Column = int.Parse(rs["Cols"].ToString());

                        // The integer column is cast straight to LabelShapes.
                        labelPageInfo.Shape = (LabelShapes)int.Parse(rs["labelShape"].ToString());
                        if (checkHorizen.Checked)
                        {
                            labelPageInfo.landScape = true;
                        } else labelPageInfo.landScape = false;
                    }

                    // Closed here, before the using block disposes the connection.
                    rs.Close();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    // The dialog stays open, for another sheet or Cancel.
                    return;
                }
            }

            // This is reached when no row matched too. The caller then gets pageInfo with whatever
            // values it held before.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Re-queries the newly selected sheet and writes a multi-line summary into pageInfoBox.
        /// The summary holds the name, document size, document margins, label size, label gaps and
        /// row and column counts, each captioned through getLang. If no row matches, the previous
        /// text remains.
        /// </summary>
        private void formListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            string dbstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + path + "\\mdb\\" + mdbName;
    
            using (OleDbConnection conn = new System.Data.OleDb.OleDbConnection(dbstr))
            {
                try
                {
                    OleDbCommand command = new OleDbCommand("Select * from LabelPageInfo where ID = ?", conn);
                    command.Parameters.AddWithValue("@ID", getSelectedID(formListBox.SelectedIndex));

                    conn.Open();

                    OleDbDataReader rs = command.ExecuteReader();

                    if (rs.Read())
                    {
                        pageInfoBox.Text = getLang("pdClass") + " : " + rs["labelName"].ToString() + "\r\n" +
                        getLang("lbDocSize") + " : " + int.Parse(rs["docWidth"].ToString()) + " x " + int.Parse(rs["docHeight"].ToString()) + " mm\r\n" +
                        getLang("lbDocMargin") + " : " + float.Parse(rs["DocMarginTop"].ToString()) + " mm, " + float.Parse(rs["DocMarginLeft"].ToString()) + " mm\r\n" +
                        getLang("lbLabelSize") + " : " + float.Parse(rs["labelWidth"].ToString()) + " x " + float.Parse(rs["labelHeight"].ToString()) + " mm\r\n" +
                        getLang("lbLabelMargin") + " : " + float.Parse(rs["LabelMarginVertical"].ToString()) + " mm," + float.Parse(rs["LabelMarginHorizen"].ToString()) + " mm\r\n" +
                        getLang("rowsN") + " : " + int.Parse(rs["Rows"].ToString()) + "\r\n" +
                        getLang("colsN") + " : " + int.Parse(rs["Cols"].ToString());
                    
                    }
                    // Invalidating the form raises the form's Paint, whose handler redraws the
                    // preview panel for the new selection.
                    this.Invalidate();
                    rs.Close();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());

                }
            }
        }

        /// <summary>
        /// Ends with Abort and no path; the caller takes this as the request to open an existing
        /// project.
        /// </summary>
        private void OpenProjectBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
            Close();
        }

        private void RecentProejctBtn_Click(object sender, EventArgs e)
        {
            if (recentProjectListBox.SelectedIndex > -1)
            {
                // filePath gets the full stored path, not the shortened name shown in the list.
                filePath = settings.RecentFiles[recentProjectListBox.SelectedIndex];
                
                // Yes here, as from UseSampleBtn_Click, means filePath names a file to open.
                DialogResult = DialogResult.Yes;
                Close();
            }

        }

        /// <summary>
        /// Draws the sheet layout onto the preview panel through CreateGraphics whenever the form
        /// or the panel paints. Database values are used directly as pixels, one unit per pixel, with no scaling
        /// to the panel. With no selection the ID is -1, and only a row with that ID would be
        /// drawn.
        /// </summary>
        private void SelectProductView_Paint(object sender, PaintEventArgs e)
        {
            string dbstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + path + "\\mdb\\" + mdbName;
    
            using (OleDbConnection conn = new System.Data.OleDb.OleDbConnection(dbstr))
            {
                try
                {
                    OleDbCommand command = new OleDbCommand("Select * from LabelPageInfo where ID = ?", conn);
                    command.Parameters.AddWithValue("@ID", getSelectedID(formListBox.SelectedIndex));

                    conn.Open();

                    OleDbDataReader rs = command.ExecuteReader();

                    if (rs.Read())
                    {
                        // Draws on the panel directly rather than on e.Graphics, so the same
                        // routine serves both the form's and the panel's Paint events.
                        using (Graphics g = preview.CreateGraphics())
                        {
                            // Clears the whole panel; a white rectangle of docWidth by docHeight
                            // pixels then stands for the sheet.
                            g.Clear(Color.WhiteSmoke);
                            g.FillRectangle(Brushes.White, 
                            0, 
                            0, 
                            int.Parse(rs["docWidth"].ToString()), 
                            int.Parse(rs["docHeight"].ToString()));
                        
                            for (int i = 0; i < int.Parse(rs["Rows"].ToString()); i++)
                            {
                                for (int j = 0; j < int.Parse(rs["Cols"].ToString()); j++)
                                {
                                    // Outer label box: left = DocMarginLeft + (LabelMarginHorizen
                                    // + labelWidth) * j, and likewise downward with row i. With
                                    // DocMarginLeft 10, gap 5, width 60 and j = 2, x is 10 + 65 *
                                    // 2 = 140.
                                    RectangleF rectangle = new System.Drawing.RectangleF(
                                        float.Parse(rs["DocMarginLeft"].ToString()) + 
                                        (float.Parse(rs["LabelMarginHorizen"].ToString()) + float.Parse(rs["labelWidth"].ToString())) * j, 
                                        float.Parse(rs["DocMarginTop"].ToString()) +
                                        (float.Parse(rs["LabelMarginVertical"].ToString()) +float.Parse(rs["labelHeight"].ToString())) * i,
                                        float.Parse(rs["labelWidth"].ToString()), 
                                        float.Parse(rs["labelHeight"].ToString()));
                                    // The inner box is inset by CDInnerWidth on the left and right
                                    // and by CDInnerHeight on the top and bottom. With the values
                                    // above and CDInnerWidth 4, it starts at x 144 and is 52 wide.
                                    // The top inset is truncated to a whole number first, so 2.5
                                    // adds 2.
                                    RectangleF inside = new System.Drawing.RectangleF(
                                        float.Parse(rs["DocMarginLeft"].ToString()) +
                                        (float.Parse(rs["LabelMarginHorizen"].ToString()) + float.Parse(rs["labelWidth"].ToString())) * j + float.Parse(rs["CDInnerWidth"].ToString()),
                                        float.Parse(rs["DocMarginTop"].ToString()) +
                                        (float.Parse(rs["LabelMarginVertical"].ToString()) + float.Parse(rs["labelHeight"].ToString())) * i + (int)float.Parse(rs["CDInnerHeight"].ToString()),
                                        float.Parse(rs["labelWidth"].ToString()) - float.Parse(rs["CDInnerWidth"].ToString()) * 2,
                                        float.Parse(rs["labelHeight"].ToString()) - float.Parse(rs["CDInnerHeight"].ToString()) * 2
                                        );
                                    // Integer division happens before the conversion to float: 2
                                    // rows by 3 columns gives 12 / 6 = 2, and 4 by 4 gives 0,
                                    // which the check below raises to 1.
                                    float labelRoundBy = 12 /
                                            (int.Parse(rs["Rows"].ToString()) *
                                            int.Parse(rs["Cols"].ToString()));
                                    if (labelRoundBy < 1)
                                    {
                                        labelRoundBy = 1;
                                    }
                                    // Rectangle draws only the outer box; Circle draws both
                                    // ellipses; RoundedCircle draws a rounded outer box with an
                                    // inner ellipse; RoundedRounded draws two rounded boxes with
                                    // the same radius. A shape code not listed draws nothing for
                                    // that label.
                                    switch (int.Parse(rs["labelShape"].ToString()))
                                        {
                                            case (int)LabelShapes.Rounded:
                                                using (GraphicsPath outline = GetRoundedRectPath(
                                                        rectangle, 
                                                        labelRoundBy))
                                                {
                                                    g.DrawPath(Pens.Black, outline);
                                                }
                                                break;
                                            case (int)LabelShapes.Rectangle:
                                                g.DrawRectangle(Pens.Black, 
                                                    float.Parse(rs["DocMarginLeft"].ToString()) +
                                                    (float.Parse(rs["LabelMarginHorizen"].ToString()) + float.Parse(rs["labelWidth"].ToString())) * j,
                                                    float.Parse(rs["DocMarginTop"].ToString()) +
                                                    (float.Parse(rs["LabelMarginVertical"].ToString()) + float.Parse(rs["labelHeight"].ToString())) * i,
                                                    float.Parse(rs["labelWidth"].ToString()),
                                                    float.Parse(rs["labelHeight"].ToString())
                                                        );
                                                break;
                                            case (int)LabelShapes.Circle: //원형
                                                g.DrawEllipse(Pens.Black, rectangle);
                                                g.DrawEllipse(Pens.Black, inside);
                                                break;
                                            case (int)LabelShapes.RoundedCircle:
                                                using (GraphicsPath outline = GetRoundedRectPath(
                                                         rectangle,
                                                        labelRoundBy))
                                                {
                                                    g.DrawPath(Pens.Black, outline);
                                                }
                                                g.DrawEllipse(Pens.Black, inside);
                                                break;
                                            case (int)LabelShapes.RoundedRounded:
                                                using (GraphicsPath outline = GetRoundedRectPath(
                                                         rectangle,
                                                        labelRoundBy))
                                                using (GraphicsPath innerOutline = GetRoundedRectPath(
                                                         inside,
                                                        labelRoundBy))
                                                {
                                                    g.DrawPath(Pens.Black, outline);
                                                    g.DrawPath(Pens.Black, innerOutline);
                                                }
                                                break;
                                        }
                                }
                           }
                            // Draws the label count, Rows * Cols, in large blue text about a third
                            // across and two-fifths down the sheet; NoClip lets the text run past
                            // the 200 by 50 box.
                            Font font = new Font("Microsoft Sans Serif", 30, FontStyle.Bold );
                            SolidBrush fillBrush = new SolidBrush( Color.Blue);
                            RectangleF rect = new RectangleF((int.Parse(rs["docWidth"].ToString()) / 3f),
                                (int.Parse(rs["docHeight"].ToString()) / 2.5f), 200, 50);
                            StringFormat format = new StringFormat();
                            format.FormatFlags = StringFormatFlags.NoClip;
                             g.DrawString((int.Parse(rs["Rows"].ToString()) *
                                            int.Parse(rs["Cols"].ToString())).ToString(), font, fillBrush, rect, format);
                            // Disposed by hand, as these GDI objects are not in using blocks.
                            font.Dispose();
                            fillBrush.Dispose();
                            format.Dispose();
                        }
                    }

                    rs.Close();

                }
                catch (Exception ex)
                {
                    // After the first error, later failures pass silently and the preview keeps
                    // its last drawing.
                    if (!paintErrorShown)
                    {
                        paintErrorShown = true;
                        MessageBox.Show(ex.ToString());
                    }

                }
            }
        }

#region 이미지 둥글게 처리
        /// <summary>
        /// Builds a closed path with quarter-circle corners of the given radius; the caller owns
        /// and disposes it. For rect (0,0,60,40) and radius 2, the 4-pixel arc squares sit at
        /// (0,0), (56,0), (56,36) and (0,36). AddArc joins each arc to the previous one with a
        /// straight line, which forms the sides. A radius above half the width or height makes the
        /// corner squares overlap.
        /// </summary>
        public GraphicsPath GetRoundedRectPath(RectangleF rect, float radius)
        {
            float diameter = 2 * radius;

            RectangleF arcRect = new RectangleF(rect.Location, new SizeF(diameter, diameter));

            GraphicsPath path = new GraphicsPath();

            // top left arc
            path.AddArc(arcRect, 180, 90);
            // top right arc
            arcRect.X = rect.Right - diameter;
            path.AddArc(arcRect, 270, 90);
            // bottom right arc
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);
            // bottom left arc
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);

            // Adds the left side, from the last arc back to the first.
            path.CloseFigure();

            return path;
        }
#endregion

        /// <summary>
        /// Does the same as the OK button on a double-click: it fills labelPageInfo with the same
        /// column mapping and ends with OK.
        /// </summary>
        private void formListBox_DoubleClick(object sender, EventArgs e)
        {
            // With nothing selected, the double-click does nothing.
            if (formListBox.SelectedIndex < 0)  return;

            string dbstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + path + "\\mdb\\" + mdbName;

            using (OleDbConnection conn = new OleDbConnection(dbstr))
            {
                try
                {
                    OleDbCommand command = new OleDbCommand("Select * from LabelPageInfo where ID = ?", conn);
                    command.Parameters.AddWithValue("@ID", getSelectedID(formListBox.SelectedIndex));

                    conn.Open();

                    OleDbDataReader rs = command.ExecuteReader();

                    if (rs.Read())
                    {
                        labelPageInfo.ID = rs["labelID"].ToString();
                        labelPageInfo.Name = rs["labelName"].ToString();

                        
                        int width = int.Parse(rs["docWidth"].ToString());
                        int height = int.Parse(rs["docHeight"].ToString());

                        Size size = new Size(width, height);

                        labelPageInfo.DocumentSize = size;

                        labelPageInfo.MarginTop = float.Parse(rs["DocMarginTop"].ToString());
                        labelPageInfo.MarginLeft = float.Parse(rs["DocMarginLeft"].ToString());

                        labelPageInfo.LabelWidth = float.Parse(rs["labelWidth"].ToString());
                        labelPageInfo.LabelHeight = float.Parse(rs["labelHeight"].ToString());

                        // Here too InnerWidth and InnerHeight take the CDInner columns as stored.
                        labelPageInfo.InnerWidth = float.Parse(rs["CDInnerWidth"].ToString());
                        labelPageInfo.InnerHeight = float.Parse(rs["CDInnerHeight"].ToString());

                        labelPageInfo.MarginVertical = float.Parse(rs["LabelMarginVertical"].ToString());
                        labelPageInfo.MarginHorizen = float.Parse(rs["LabelMarginHorizen"].ToString());

                        labelPageInfo.Row = int.Parse(rs["Rows"].ToString());
                        labelPageInfo.Column = int.Parse(rs["Cols"].ToString());

                        labelPageInfo.Shape = (LabelShapes)int.Parse(rs["labelShape"].ToString());
                        if (checkHorizen.Checked)
                        {
                            labelPageInfo.landScape = true;
                        }
                        else labelPageInfo.landScape = false;
                    }

                    rs.Close();

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    // As in CreateProjectBtn_Click, an error keeps the dialog open instead of
                    // ending with OK.
                    return;
                }
            }

            // Also reached when no row matched, so pageInfo then comes back unchanged.
            DialogResult = DialogResult.OK;
            Close();
        }

    }
}
