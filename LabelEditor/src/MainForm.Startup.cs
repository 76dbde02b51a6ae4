/*
 * Builds and starts the label editor's main window. The constructor loads settings, picks the UI
 * language and shows the splash before the designer controls exist. OnLoadForm then builds the
 * editing area inside the MDI client: rulers, a scrolling page panel, a hidden database list, the
 * stacked property panels, the font lists and the owner-drawn style pickers. MainForm_Shown runs
 * after that: it closes the splash, shows the tips and opens either the files given on the command
 * line, the start dialog or a default page. The remaining handlers relayout on resize and route
 * closing through the save prompt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Globalization;
using BCGSoft.ControlBars;
using LabelEditor.Dialog;
using LabelEditor.UiClass;
using Lyquidity.UtilityLibrary.Controls;

namespace LabelEditor
{
	public partial class MainForm : System.Windows.Forms.Form
	{

		/// <summary>
		/// These are read once, when the form object is created, so later changes to the screen's
		/// working area are not reflected.
		/// </summary>
		private int scrWidth = Screen.PrimaryScreen.WorkingArea.Width;
		private int scrHeight = Screen.PrimaryScreen.WorkingArea.Height;

		private bool isShowRuler = true;
		private System.Collections.ArrayList clipboardItem = new System.Collections.ArrayList();
		private System.Drawing.Point oldMousePoint = new System.Drawing.Point();

		/// <summary>
		/// Looks up strings in the resource set named LabelEditor.Language inside this assembly;
		/// the three cultures below are the ones the constructor can choose from.
		/// </summary>
		private ResourceManager resourceManager = new ResourceManager("LabelEditor.Language", Assembly.GetExecutingAssembly());
		private CultureInfo koCulture = new CultureInfo("ko-KR");
		private CultureInfo enCulture = new CultureInfo("en-US");
		private CultureInfo zhCulture = new CultureInfo("zh-CN");

		private Panel cutPanel = new Panel();
		protected String dataFileName = "";
		/// <summary>
		/// Filled in OnLoadForm with one docked, centred label carrying the localized "noPreview"
		/// text.
		/// </summary>
		private BCGSoft.Controls.Shared.PanelEx noPreviewPanel = new BCGSoft.Controls.Shared.PanelEx();
		private Logo logoDlg;
		private LabelEditor.Dialog.DlgToolTips dlgToolTips;
		
		public LabelPanel CurrentLabel
		{ 
			get { return currLabel; }
		}

		public ArrayList PageList
		{
			get { return pageObject.pageList; }
		}

		public bool IsPrintMode{ get; set;}

		/// <summary>
		/// The setter can swap in a whole new stack; OnLoadForm creates the first one, so reading
		/// this before the form loads gives whatever was there before.
		/// </summary>
		public Stack UndoList
		{
			get { return undoList; }
			set { undoList = value; }
		}
		/// <summary>
		/// The settings must be loaded first, because both the save folder and the UI language
		/// below come from them.
		/// </summary>
		public MainForm(string[] args )
		{
			setting = new LabelEditor.Properties.Settings();
			// FileInfo takes the folder part of SavePath, so "C:\a\Data\" gives the directory
			// C:\a\Data. Any failure here, such as a malformed path, is swallowed and startup goes
			// on.
			try
			{
				FileInfo info = new FileInfo(setting.SavePath);
				info.Directory.Create();
			}
			catch ( Exception )
			{}

			// The splash and the tips read their texts when built, so they are built in the chosen language.
			System.Threading.Thread.CurrentThread.CurrentUICulture = setting.Lang == "en" ? enCulture : setting.Lang == "cn" ? zhCulture : koCulture;
			// Built after the culture switch above, where Lang "en" selects en-US, "cn" selects
			// zh-CN and any other value, empty included, selects ko-KR.
			logoDlg = new Logo();
			dlgToolTips = new DlgToolTips();

			// The splash is shown before InitializeComponent, so it stays up while the designer
			// controls are created; MainForm_Shown closes it.
			logoDlg.Show();
			InitializeComponent();
			UpdateUI();
			// Kept only so MainForm_Shown can open these paths once the window is visible.
			this.startArgs = args;
		}

		private void OnLoadForm(object sender, System.EventArgs e)
		{
			disableMenus();
			IsPrintMode = false;
			// The argument to Stack is only an initial capacity, not a limit on how many undo
			// steps it holds.
			this.undoList = new Stack( setting.MaxUndoNum );

			// Tabs are enabled before the MDI client is fetched; all of the editing layout below
			// is then parented to that client.
			BCGSoft.ControlBars.LayoutController.GetInstance().EnableMDITabs( this, true );

			mainCtrl = BCGSoft.ControlBars.LayoutController.GetInstance().GetMdiClient(this);
			mainCtrl.Margin = new Padding(0);
			mainCtrl.Padding = new Padding(0);

			// The grid is 2 columns by 3 rows. Column 0 (20 px) holds the vertical ruler and
			// column 1 takes the rest. Row 0 (20 px) holds the horizontal ruler, row 1 takes all
			// remaining height and row 2 (150 px) holds the database list.
			mainTablePanel = new TableLayoutPanel();
			mainTablePanel.BackColor = Color.Transparent;
			mainTablePanel.Margin = new Padding(0);
			mainTablePanel.ColumnCount = 2;
			mainTablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
			mainTablePanel.ColumnStyles.Add(new ColumnStyle());
			mainTablePanel.RowCount = 3;
			mainTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			mainTablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			mainTablePanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 150f));
			mainTablePanel.Parent = mainCtrl;
			mainTablePanel.Dock = DockStyle.Fill;

			// Fills the empty 20 by 20 corner cell where the two rulers meet, so it matches the
			// ruler colour.
			Panel tPanel = new Panel();
			tPanel.BackColor = Color.LightSteelBlue;
			tPanel.Margin = new Padding(0);
			tPanel.Dock = DockStyle.Fill;
			mainTablePanel.Controls.Add(tPanel, 0, 0);

			dbListView = new ListView();
			dbListView.Margin = new Padding(0);
			dbListView.Dock = DockStyle.Fill;
			dbListView.GridLines = true;
			dbListView.View = View.Details;
			dbListView.FullRowSelect = true;
			mainTablePanel.Controls.Add(dbListView, 0, 2);
			mainTablePanel.SetColumnSpan(dbListView, 2);
			// Setting the row to 0 keeps the list collapsed even though it is in the grid; it only
			// appears when something raises this row's height again.
			mainTablePanel.RowStyles[2].Height = 0f;

			// Both rulers count in inches with one major mark per inch split into 5 divisions, and
			// they do not follow the mouse.
			hRuler = new RulerControl();
			hRuler.Margin = new Padding(0);
			hRuler.Dock = DockStyle.Fill;
			hRuler.BackColor = Color.LightSteelBlue;
			hRuler.Orientation = enumOrientation.horizontal;
			hRuler.ScaleMode = enumScaleMode.inches;
			hRuler.MouseTrackingOn = false;
			hRuler.BorderStyle = Border3DStyle.Flat;
			hRuler.VerticalNumbers = false;
			hRuler.MajorInterval = 1;
			hRuler.Divisions = 5;
			mainTablePanel.Controls.Add(hRuler, 1, 0);

			vRuler = new RulerControl();
			vRuler.Margin = new Padding(0);
			vRuler.Dock = DockStyle.Fill;
			vRuler.BackColor = Color.LightSteelBlue;
			vRuler.Orientation = enumOrientation.vertical;
			vRuler.ScaleMode = enumScaleMode.inches;
			vRuler.MouseTrackingOn = false;
			vRuler.BorderStyle = Border3DStyle.Flat;
			vRuler.VerticalNumbers = true;
			vRuler.MajorInterval = 1;
			vRuler.Divisions = 5;
			mainTablePanel.Controls.Add(vRuler, 0, 1);

			// The page surface sits in the grid's large cell and scrolls on its own. Its MouseDown
			// and Scroll events go to this form's handlers.
			mainPanel = new DoubleBufferedPanel();
			mainPanel.Dock = DockStyle.Fill;
			mainPanel.BackColor = Color.Transparent;
			mainPanel.AutoScroll = true;
			mainPanel.Margin = new Padding(0);
			mainPanel.MouseDown += new MouseEventHandler(mainPanel_MouseDown);
			mainPanel.Scroll += new ScrollEventHandler(mainPanel_Scroll);
			mainTablePanel.Controls.Add(mainPanel, 1, 1);
			

			this.tabPreview.Top = 10;
			this.tabPreview.Height = 303;
			// The buttons are placed at fixed pixel rows 27 apart: Add and Del at 318,
			// Copy2ThisLabel at 345 and Copy at 372.
			this.buttonPageAdd.Top = this.buttonPageDel.Top = 318;

			this.buttonPageCopy2ThisLabel.Top = this.buttonPageAdd.Top + 27;
			this.buttonPageCopy.Top = this.buttonPageCopy2ThisLabel.Top + 27;

			this.panelInfoSub.Size = new System.Drawing.Size(180, 320);

			// Every property panel is placed in panelInfoSub at the same origin (WordArt at y 50,
			// panelEmpty at y 10), so they overlap. Showing more than one at a time would draw
			// them on top of each other.
			this.panelPropText.Location = new System.Drawing.Point(0, 0);
			this.panelInfoSub.Controls.Add(this.panelPropText);

			this.panelPropWordArt.Location = new System.Drawing.Point(0, 50);
			this.panelInfoSub.Controls.Add(this.panelPropWordArt);

			this.panelPropSerial.Location = new System.Drawing.Point(0, 0);
			this.panelInfoSub.Controls.Add(this.panelPropSerial);

			this.panelPropField.Location = new System.Drawing.Point(0, 0);
			this.panelInfoSub.Controls.Add(this.panelPropField);

			this.panelPropLine.Location = new System.Drawing.Point(0, 0);
			this.panelInfoSub.Controls.Add(this.panelPropLine);

			this.panelPropRect.Location = new System.Drawing.Point(0, 0);
			this.panelInfoSub.Controls.Add(this.panelPropRect);

			this.panelPropEllipse.Location = new System.Drawing.Point(0, 0);
			this.panelInfoSub.Controls.Add(this.panelPropEllipse);

			this.panelPropTable.Location = new System.Drawing.Point(0, 0);
			this.panelInfoSub.Controls.Add(this.panelPropTable);

			this.panelPropGrad.Location = new System.Drawing.Point(0, 0);
			this.panelInfoSub.Controls.Add(this.panelPropGrad);

			this.panelPropImage.Location = new System.Drawing.Point(0, 0);
			this.panelInfoSub.Controls.Add(this.panelPropImage);

			this.panelPropPostBarcode.Location = new System.Drawing.Point(0, 0);
			this.panelInfoSub.Controls.Add(this.panelPropPostBarcode);

			this.panelPropBarcode.Location = new System.Drawing.Point(0, 0);
			this.panelInfoSub.Controls.Add(this.panelPropBarcode);

			this.panelEmpty.Location = new System.Drawing.Point(0, 10);
			this.panelEmpty.Visible = false;
			this.panelInfoSub.Controls.Add(this.panelEmpty);
			this.hideAllProperty();


			// The side column is a top-down auto-sized flow: location info, a separator, the
			// property area, a separator, the colour panel, another separator and the arrange
			// panel.
			flowPanel = new FlowLayoutPanel();
			flowPanel.Width = 200;
			flowPanel.BackColor = Color.Transparent;
			flowPanel.FlowDirection = FlowDirection.TopDown;
			flowPanel.AutoSize = true;
			flowPanel.Controls.Add(this.panelLocationInfo);
			flowPanel.Controls.Add(this.sep1);
			// This overrides the 320 px height set a few lines earlier, before the panel is placed
			// in the flow.
			this.panelInfoSub.Height = 50;
			flowPanel.Controls.Add(this.panelInfoSub);
			flowPanel.Controls.Add(this.sep2);
			this.panelStrokeColor.Click += new EventHandler(StrokeColor_Click);
			this.panelFillColor.Click += new EventHandler(FillColor_Click);
			flowPanel.Controls.Add(this.panelColor);
			flowPanel.Controls.Add( this.sep2_2);
			flowPanel.Controls.Add(this.panelArrange);

			this.panelInfo.Controls.Add(flowPanel);

			// Each combo gets 2N entries: first every family with an "@" prefix, which is the
			// Windows naming for a font's vertical-text form, then every plain name. With 100
			// families, items 0–99 are the "@" names and items 100–199 the plain ones.
			FontFamily[] ffs;
			InstalledFontCollection fontCollection = new InstalledFontCollection();
			ffs = fontCollection.Families;
			for(int i = 0; i < ffs.Length; i++)
			{	
				this.toolbarComboBoxFont.Items.Add("@" + ffs[i].Name);
                this.toolbarComboBoxFont2.Items.Add("@" + ffs[i].Name);
			}

			for (int i = 0; i < ffs.Length; i++)
			{
				this.toolbarComboBoxFont.Items.Add(ffs[i].Name);
                this.toolbarComboBoxFont2.Items.Add(ffs[i].Name);
			}

			// Called only after both font lists are filled.
			initFontToolBar();
			this.toolbarButtonFontBold.Checkable = true;

			// These pickers are owner-drawn and their items are empty strings, so only the item
			// count and the selected index matter. Fill shape has 7 items, stroke shape 5, stroke
			// width 8, line shape 5, line width 8, and each cap has 4; the "2" copies use the same
			// counts.
			this.comboBoxFillShape2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxFillShape2.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboBoxFillShape2.Items.Add("");
			this.comboBoxFillShape2.Items.Add("");
			this.comboBoxFillShape2.Items.Add("");
			this.comboBoxFillShape2.Items.Add("");
			this.comboBoxFillShape2.Items.Add("");
			this.comboBoxFillShape2.Items.Add("");
			this.comboBoxFillShape2.Items.Add("");

			this.comboBoxStrokeShape2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxStrokeShape2.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboBoxStrokeShape2.Items.Add("");
			this.comboBoxStrokeShape2.Items.Add("");
			this.comboBoxStrokeShape2.Items.Add("");
			this.comboBoxStrokeShape2.Items.Add("");
			this.comboBoxStrokeShape2.Items.Add("");
			
			this.comboBoxStrokeWidth2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxStrokeWidth2.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboBoxStrokeWidth2.Items.Add("");
			this.comboBoxStrokeWidth2.Items.Add("");
			this.comboBoxStrokeWidth2.Items.Add("");
			this.comboBoxStrokeWidth2.Items.Add("");
			this.comboBoxStrokeWidth2.Items.Add("");
			this.comboBoxStrokeWidth2.Items.Add("");
			this.comboBoxStrokeWidth2.Items.Add("");
			this.comboBoxStrokeWidth2.Items.Add("");

			this.comboBoxFillShape.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxFillShape.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboBoxFillShape.Items.Add("");
			this.comboBoxFillShape.Items.Add("");
			this.comboBoxFillShape.Items.Add("");
			this.comboBoxFillShape.Items.Add("");
			this.comboBoxFillShape.Items.Add("");
			this.comboBoxFillShape.Items.Add("");
			this.comboBoxFillShape.Items.Add("");

			this.comboBoxStrokeShape.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxStrokeShape.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboBoxStrokeShape.Items.Add("");
			this.comboBoxStrokeShape.Items.Add("");
			this.comboBoxStrokeShape.Items.Add("");
			this.comboBoxStrokeShape.Items.Add("");
			this.comboBoxStrokeShape.Items.Add("");
			
			this.comboBoxStrokeWidth.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxStrokeWidth.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboBoxStrokeWidth.Items.Add("");
			this.comboBoxStrokeWidth.Items.Add("");
			this.comboBoxStrokeWidth.Items.Add("");
			this.comboBoxStrokeWidth.Items.Add("");
			this.comboBoxStrokeWidth.Items.Add("");
			this.comboBoxStrokeWidth.Items.Add("");
			this.comboBoxStrokeWidth.Items.Add("");
			this.comboBoxStrokeWidth.Items.Add("");

			this.comboBoxLineShape.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxLineShape.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboBoxLineShape.Items.Add("");
			this.comboBoxLineShape.Items.Add("");
			this.comboBoxLineShape.Items.Add("");
			this.comboBoxLineShape.Items.Add("");
			this.comboBoxLineShape.Items.Add("");

			this.comboBoxLineWidth.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxLineWidth.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboBoxLineWidth.Items.Add("");
			this.comboBoxLineWidth.Items.Add("");
			this.comboBoxLineWidth.Items.Add("");
			this.comboBoxLineWidth.Items.Add("");
			this.comboBoxLineWidth.Items.Add("");
			this.comboBoxLineWidth.Items.Add("");
			this.comboBoxLineWidth.Items.Add("");
			this.comboBoxLineWidth.Items.Add("");

			this.comboBoxStartCap.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxStartCap.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboBoxStartCap.Items.Add("");
			this.comboBoxStartCap.Items.Add("");
			this.comboBoxStartCap.Items.Add("");
			this.comboBoxStartCap.Items.Add("");

			this.comboBoxEndCap.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBoxEndCap.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboBoxEndCap.Items.Add("");
			this.comboBoxEndCap.Items.Add("");
			this.comboBoxEndCap.Items.Add("");
			this.comboBoxEndCap.Items.Add("");

			this.noPreviewPanel.Dock = DockStyle.Fill;
			System.Windows.Forms.Label nP = new System.Windows.Forms.Label();
			// Also kept in previewLabel, so its text can be changed later without searching
			// noPreviewPanel's controls.
			previewLabel = nP;
			nP.Text = getLang("noPreview");
			nP.BackColor = Color.Transparent;
			nP.TextAlign = ContentAlignment.MiddleCenter;
			nP.Dock = DockStyle.Fill;
			this.noPreviewPanel.Controls.Add(nP);

			updateRecentFileList();

			if (setting.SamplePath.Equals("null"))
			{
				String prevSample = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
				prevSample += "\\Norderia\\sample\\";
				setting.Save();
			}
			// The literal string "null" marks an unset path; in that case the save path becomes a
			// subfolder of the user's Documents folder and is written back to the settings.
			if (setting.SavePath.Equals("null"))
			{
				String prevSave = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
				prevSave += "\\Norderia\\Data\\";
				setting.SavePath = prevSave ;
				setting.Save();
			}

			// Hides the zoom buttons and toolbarMenuButton18 at startup.
			this.toolbarMenuButton18.Visible = false;
			this.toolbarMenuButtonZoomIn.Visible = false;  // 확대
			this.toolbarMenuButtonZoomAct.Visible = false;
			this.toolbarMenuButtonZoomOut.Visible = false; // 축소

			// Cleared last, so nothing done during setup leaves the editor marked as having
			// unsaved changes.
			bNeedSave = false;
		}

		private void MainForm_Shown(object sender, System.EventArgs e)
		{
			logoDlg.Close();
			// The tips dialog is modal, so none of the steps below run until it is dismissed.
			this.dlgToolTips.ShowDialog();
			// The paths are relative, so they resolve against the current working directory.
			// Label.exe is overwritten by the copy before AutoUpdate.exe is deleted.
			if (File.Exists("AutoUpdate.exe"))
			{
				File.Copy("AutoUpdate.exe", "Label.exe", true);
				File.Delete("AutoUpdate.exe");
			}
			this.WindowState = FormWindowState.Maximized;
			// Arguments that are not existing files are skipped without notice. If no exception is
			// thrown, the method returns even when nothing was opened, so the start dialog never
			// appears. An exception is traced and leads on to the normal start path.
			if ( startArgs != null && startArgs.Length > 0)
			{
				bool openFailed = false;
				try
				{
					foreach (String arg in startArgs)
					{
						if (File.Exists(arg))
						{
							fileOpen(arg, false);
						}
					}
				}
				catch (Exception err )
				{
					System.Diagnostics.Trace.WriteLine ( err.Message ); 
					openFailed = true;
				}

				if (!openFailed)
				{
					return;
				}
			}
			// OK builds a new project from dlg.pageInfo, Yes opens dlg.filePath and Abort runs
			// 열기O_OnExecuteCommand with no sender or arguments. Every result, Cancel included,
			// returns here, so the default page is not created on this path.
			if (setting.ViewSelectDesign )
			{
				SelectField dlg = new SelectField();
				dlg.StartPosition = FormStartPosition.CenterParent;
				DialogResult res = dlg.ShowDialog(this);
				if (res == DialogResult.OK)
				{
					generateNewProject( dlg.pageInfo );
				}
				else if (res == DialogResult.Yes)
				{
					fileOpen(dlg.filePath, false);
				}
				else if ( res == DialogResult.Abort)
				{
					열기O_OnExecuteCommand( null, null);
				}
				
				return;
			}
			// Reached only when the start dialog is turned off; a DefaultPaper of "null" means no
			// page is created at all.
			if (setting.DefaultPaper != "null")
			{
				generateDefaultPage();
			}
		}

		/// <summary>
		/// Both this handler and dockingPaneEdit_SizeChanged recompute the page panel's position
		/// through relocateMainPanel.
		/// </summary>
		private void MainForm_Resize(object sender, System.EventArgs e)
		{
			relocateMainPanel();
		}

		private void OnExecuteCommand(object sender, BCGSoft.Controls.Shared.ExecuteCommandEventArgs e)
		{
			// Only the toolbar's customize button is handled here; other command IDs are ignored.
			if(e.CommandID == this.commandBarManager.CustomizeButtonID)
			{
				this.commandBarManager.ShowCustomizeDialog();
			}
		}

		private void OnUpdateCmdUIHandler(object sender, BCGSoft.ControlBars.UpdateCmdUIEventArgs e)
		{
		}

		private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// closeWithoutPrompt lets code close the form without the save prompt; otherwise
			// closeProject decides, and only Cancel keeps the form open.
			if (!this.closeWithoutPrompt)
			{
				System.Windows.Forms.DialogResult closeInquery = this.closeProject();
				if (closeInquery == System.Windows.Forms.DialogResult.Cancel)
				{
					e.Cancel = true;
				}
			}
		}

		private void dockingPaneEdit_SizeChanged(object sender, System.EventArgs e)
		{
			relocateMainPanel();
		}


		/// <summary>
		/// Leaving the table property panel refreshes the page previews, so edits made there show
		/// up once focus moves away.
		/// </summary>
		private void panelPropTable_Validated(object sender, EventArgs e)
		{
			updatePreviews();
		}
	}
}
