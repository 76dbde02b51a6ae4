/*
 * Declares the state of the label editor's main window: the command bars, docking panes, toolbar
 * buttons and property panels of the form, and the document being edited. The open document is
 * reached through pageObject, whose labelContainer holds one LabelPanel per label cell.
 * previewPanel refers to a PreviewPanel, a sheet thumbnail that calls back into this form's
 * selectLabel when one of its labels is clicked. Editing state used across the partial class lives
 * in fields here: the undo stack, the drag points and rectangle, the start arguments and the last
 * mouse-up coordinates. Dispose releases the components container before the base form tears down,
 * and WinExec is a Kernel32 import for starting another program.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Imaging;

using Neodynamic.WinControls.BarcodeProfessional;

using BCGSoft.Shared;
using BCGSoft.ControlBars;
using BCGSoft.Controls.Shared;
using BCGSoft.Visualization;
using LabelEditor.Properties;

using MoBuilderTrackerControlLibrary;


using DataManager;
using Lyquidity.UtilityLibrary.Controls;
#endregion


namespace LabelEditor
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// LEFTDOWN and LEFTUP each occupy a separate bit, so they can be OR-ed into one flag
        /// value: LEFTDOWN | LEFTUP gives 0x0006. Any constant added alongside them needs its own
        /// unused bit, or a combined value could no longer be told apart.
        /// </summary>
        private const int LEFTDOWN = 0x0002;
        private const int LEFTUP = 0x0004;
        

        #region Variables

        /// <summary>
        /// Fields with no access modifier, like this one and most of the list below, are private by
        /// default in C#, the same as those marked private. trManager further down is the only
        /// public field, and bNeedSave and the two mouse-up coordinates are protected.
        /// </summary>
        BCGSoft.ControlBars.CommandBarManager commandBarManager;
        BCGSoft.ControlBars.MenuBar menuBar1;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton1;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton2;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton3;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton4;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton5;
        BCGSoft.ControlBars.Toolbar toolbarBasic;
        BCGSoft.ControlBars.DockManager dockManager;
        BCGSoft.ControlBars.DockingPane dockingPanePreview;
        BCGSoft.Controls.Shared.PanelEx panelPreview;
        BCGSoft.ControlBars.StatusBarControl statusBarControl;
        BCGSoft.ControlBars.Toolbar toolbarTools;
        
        
        /// <summary>
        /// May be null; Dispose checks for that before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        BCGSoft.ControlBars.ToolbarButton btnToolSel;
        BCGSoft.ControlBars.ToolbarButton btnToolText;
        BCGSoft.ControlBars.ToolbarButton btnToolWordArt;
        BCGSoft.ControlBars.ToolbarButton btnToolSerial;
        BCGSoft.ControlBars.ToolbarButton btnToolBarcode;
        BCGSoft.ControlBars.ToolbarButton btnToolPost;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonNew;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonOpen;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonSave;
        BCGSoft.ControlBars.ToolbarButton toolbarButton7;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonPageSelect;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonSampleSelect;
        BCGSoft.ControlBars.ToolbarButton toolbarButton11;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonPrint;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonPreview;
        BCGSoft.ControlBars.ToolbarButton toolbarButton14;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonUndo;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonCut;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonCopy;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonPaste;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonDel;
        BCGSoft.ControlBars.Toolbar toolbarText;
        BCGSoft.ControlBars.ToolbarButton toolbarButton21;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonFontBold;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonFontItalic;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonFontUnderline;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonFontStroke;
        BCGSoft.ControlBars.ToolbarButton toolbarButton26;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonAlignLeft;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonAlignCenter;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonAlignRight;
        BCGSoft.ControlBars.ToolbarButton toolbarButton30;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonAlignTop;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonAlignMiddle;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonAlignBottom;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton29;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonRuler;
        BCGSoft.ControlBars.Toolbar toolbarImage;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonRotateLeft;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonRotateRight;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonFlipHor;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonFlipVer;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonNewProject;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonUndo;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonView1;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonItemText;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonItemWordArt;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton12;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonOpen;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonClose;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonRecentOpen;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton8;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonSave;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonSaveAs;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton14;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonPrintPreview;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonPrint;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton17;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonExit;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonCut;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonCopy;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonPaste;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton20;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonPageRotate;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonPageSelect;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonSampleSelect;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton9;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonSelectAll;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonView2;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonView3;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton10;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonViewToolbox;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton18;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonZoomIn;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonZoomAct;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonZoomOut;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonItemSerial;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonItemField;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonItemBarcode;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonItemPost;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonLine;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonItemArr;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonItemRect;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonItemRound;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonItemEllipse;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonItemTable;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonItemGrad;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonItemImage;

        BCGSoft.ControlBars.ToolbarButton btnToolField;
        /// <summary>
        /// These three tool buttons are ToolbarMenuButton, while the other btnTool fields are
        /// ToolbarButton, so code that handles every tool button as one type has to allow for both.
        /// </summary>
        private BCGSoft.ControlBars.ToolbarMenuButton btnToolLineSelect;
        private BCGSoft.ControlBars.ToolbarMenuButton btnToolLine;
        private BCGSoft.ControlBars.ToolbarMenuButton btnToolArrow;
        BCGSoft.ControlBars.ToolbarButton btnToolRect;
        BCGSoft.ControlBars.ToolbarButton btnToolRectRound;
        BCGSoft.ControlBars.ToolbarButton btnToolEllipse;
        BCGSoft.ControlBars.ToolbarButton btnToolTable;
        BCGSoft.ControlBars.ToolbarButton btnToolGrad;
        BCGSoft.ControlBars.ToolbarButton btnToolImage;

        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton11;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton19;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton21;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonDBFirst;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonDBPrev;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonDBNext;
        BCGSoft.ControlBars.Toolbar toolbarData;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonDB;
        BCGSoft.ControlBars.ToolbarButton toolbarButton2;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonDBFirst;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonDBPrev;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonDBNext;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonDBLast;
        BCGSoft.ControlBars.ToolbarButton toolbarButton40;
        BCGSoft.ControlBars.ToolbarButton toolbarButtonPostSearch;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonDBLast;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton6;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton13;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton13a;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton26;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton27;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton28;
        /// <summary>
        /// The short type names from here on resolve through the using directive for
        /// BCGSoft.ControlBars. If another imported namespace declared a type with the same name,
        /// the compiler would reject these lines as ambiguous, so adding a using directive can
        /// break them.
        /// </summary>
        ToolbarMenuButton toolbarMenuButtonOption;
        ToolbarButton toolbarButton42;
        ToolbarButton toolbarButtonOption;
        ToolbarButton toolbarButtonHelp;
        ContextMenuButton ContextMenu0;
        BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonView4;
        /// <summary>
        /// A ContextMenuStrip opens only for controls whose ContextMenuStrip property is set to it,
        /// or when its Show method is called, so declaring it alone attaches it to nothing.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMain;
        private System.Windows.Forms.ToolStripMenuItem 실행취소ZToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 잘라내기TToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 복사CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 붙이기PToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuRuler;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 맨앞으로가져오기RToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 맨뒤로보내기KToolStripMenuItem;
        ToolbarButton toolbarButton45;
        ToolbarButton toolbarButton46;
        ToolbarButton toolbarButton47;
        ToolbarButton toolbarButton48;
        private System.Windows.Forms.ToolStripMenuItem 맨앞으로가져오기RToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 앞으로가져오기FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 맨뒤로보내기KToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 뒤로보내기BToolStripMenuItem;
        private System.Windows.Forms.Button buttonFontSel;
        /// <summary>
        /// NumericUpDown.Value is a decimal, so passing it to float or int APIs needs an explicit
        /// conversion. Setting Value outside the Minimum to Maximum range throws
        /// ArgumentOutOfRangeException rather than clamping, so a value read from a file or another
        /// control should be checked first.
        /// </summary>
        private System.Windows.Forms.NumericUpDown lineSpace;
        private System.Windows.Forms.Label labelLineSpace;
        private System.Windows.Forms.CheckBox checkBoxZipCodeLine;
        
        PanelEx panelPropText;
        PanelEx panelPropWordArt;
        private System.Windows.Forms.CheckBox checkBoxAutoSize;
        PanelEx panelPropSerial;
        NumericUpDown numericSerialLength;
        Label label12;
        TextBox textBoxSerialStart;
        Label label13;
        GroupBox groupBox1;
        /// <summary>
        /// WinForms clears a checked RadioButton's siblings only inside the same parent container.
        /// Which of these three buttons exclude one another therefore depends on the control each
        /// one is added to, not on how they are named.
        /// </summary>
        RadioButton radioButtonFill0;
        RadioButton radioButtonFill1;
        RadioButton radioButtonFill2;
        Label label14;
        private Label label16;
        private Label label15;
        private TextBox textBoxSerialBack;
        private TextBox textBoxSerialFront;
        private NumericUpDown numericSerialInc;
        private PanelEx panelPropField;
        private Label label17;
        private CheckBox checkBox2;
        private Button button16;
        /// <summary>
        /// While nothing is chosen, a ComboBox reports SelectedIndex as -1 and SelectedItem as
        /// null, so code that reads this selection to pick a data column must handle that case
        /// before indexing with it.
        /// </summary>
        private ComboBox comboBoxField;
        private CheckBox checkBox3;
        PanelEx panelPropLine;
        ComboBox comboBoxLineShape;
        private Label label21;
        private Label label23;
        private NumericUpDown numericStrokeWidth3;
        private ComboBox comboBoxLineWidth;
        private Label label22;
        private ComboBox comboBoxStartCap;
        private Label label25;
        private Label label24;
        private ComboBox comboBoxEndCap;
        PanelEx panelPropRect;
        ComboBox comboBoxFillShape;
        private Label label26;
        private Label label30;
        private Label label27;
        private NumericUpDown numericStrokeWidth;
        private ComboBox comboBoxStrokeWidth;
        private Label label28;
        private ComboBox comboBoxStrokeShape;
        private Label label29;
        private NumericUpDown numericRectRound;
        PanelEx panelPropEllipse;
        private Label label31;
        private NumericUpDown numericStrokeWidth2;
        private ComboBox comboBoxStrokeWidth2;
        private Label label32;
        private ComboBox comboBoxStrokeShape2;
        private Label label33;
        private ComboBox comboBoxFillShape2;
        private Label label34;
        private Label labelRowWidth;
        private Label labelColHeight;
        private NumericUpDown toolbarRowHeightUpDown;
        private NumericUpDown toolbarColWeightUpDown;
        PanelEx panelPropGrad;
        private ComboBox comboBoxGradDirect;
        private Label label37;
        UiClass.PanelImageProp panelPropImage;
        UiClass.PanelTableProp panelPropTable;
        private Button buttonImageChange;

        PanelEx panelPropPostBarcode;
        private RadioButton radioButtonPostBarcode1;
        private TextBox textBoxPostBarcodeText;
        private RadioButton radioButtonPostBarcode2;
        private ComboBox comboBoxPostBarcodeField;

        PanelEx panelPropBarcode;
        private GroupBox groupBoxBarcode1;
        private Label label39;
        private CheckBox checkBoxBarcodeText;
        private ComboBox comboBoxBarcodeType;
        private GroupBox groupBoxBarcode2;
        private CheckBox checkBoxBarcodeLine;
        private ComboBox comboBoxBarcodeField;
        private RadioButton radioButtonBarcode2;
        private RadioButton radioButtonBarcode1;
        private TextBox textBoxBarcodeText;
        private ComboBox comboBoxBarcodeSerial;
        private RadioButton radioButtonBarcode3;
        private Button buttonBarcodeFont;
        StatusBarPaneInfo statusBarPanel;
        private CheckBox checkBoxWordWrap;
        private ComboBox comboBoxLineDirect;
        private Label label2;
        private Button buttonPageAdd;
        private Button buttonPageDel;
        /// <summary>
        /// PreviewPanel sizes each thumbnail so that a landscape sheet is as wide as the upright
        /// one and stays inside its tab. For an upright sheet W pixels wide and H tall, landscape
        /// uses scale × W / H and swaps the sides, so the shown width is H × scale × W / H, which
        /// equals W × scale.
        /// </summary>
        private TabControl tabPreview;
        private DoubleBufferedPanel mainPanel;
        private PanelEx panelEmpty;
        private Label label7;
        private DockingPane dockingPaneEdit;
        private PanelEx panelInfo;
        private Label sep2;
        private Panel panelLocationInfo;
        private TextBox textBoxLocH;
        private TextBox textBoxLocW;
        private TextBox textBoxLocY;
        private TextBox textBoxLocX;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label sep1;
        private PanelEx panelInfoSub;
        private Panel panelArrange;
        private Button buttonArrangeCenter;
        private Button buttonBringBackward;
        private Button buttonBringBack;
        private Button buttonBringForward;
        private Button buttonBringFront;
        private Button buttonAlignBottom;
        private Button buttonAlignMiddle;
        private Button buttonAlignTop;
        private Button buttonAlignRight;
        private Button buttonAlignCenter;
        private Button buttonAlignLeft;
        private Panel panelColor;
        private Label label11;
        private Label label8;
        private Label sep2_2;
        private CheckBox checkBoxWordWrap2;
        private Button buttonPageCopy2ThisLabel;
        private Button buttonPageCopy;
        private StatusBarPaneInfo statusBarPanelFile;
        private System.Windows.Forms.ComboBox toolbarComboBoxSize;
        private System.Windows.Forms.ComboBox toolbarComboBoxFont;
        private System.Windows.Forms.ComboBox toolbarComboBoxSize2;
        private System.Windows.Forms.ComboBox toolbarComboBoxFont2;
        private System.Windows.Forms.ComboBox toolbarComboBoxWordArtType;
        private System.Windows.Forms.NumericUpDown toolbarWordArtAngleUpDown;
        private ToolbarMenuButton toolbarMenuButtonDelete;
        private ToolStripMenuItem 삭제DToolStripMenuItem;
        private BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButtonPageRotate2;
        private BCGSoft.ControlBars.ToolbarMenuButton toolbarMenuButton7;
        /// <summary>
        /// One ToolTip component can serve any number of controls: each control gets its text
        /// through SetToolTip, and passing null or an empty string removes that control's tip.
        /// </summary>
        private ToolTip toolTipAlign;
        private Label label10;
        private Label label1;
        private Label label19;
        private Label label18;
        private Label labelWordArtType;
        private Label labelWordArtAngle;
        private Button panelFillColor;
        private Button panelStrokeColor;

        private RulerControl hRuler;
        private RulerControl vRuler;

        /// <summary>
        /// Both drag points and dragRect start at the origin with zero size. Reading them before
        /// any drag gives an empty rectangle at 0,0 rather than leftover coordinates.
        /// </summary>
        private bool isSelectDrag = false;
        /// <summary>
        /// dbSelect starts at 0. Any code that uses it as an index must treat 0 as a valid starting
        /// value, not as "unset".
        /// </summary>
        private int dbSelect = 0;
        /// <summary>
        /// Point and Rectangle are structs, so assigning one of these fields to a local copies the
        /// value. Changing that copy leaves the field as it was until the copy is stored back.
        /// </summary>
        private Point dragStart = new Point(0, 0);
        private Point dragEnd = new Point(0, 0);
        private Rectangle dragRect = new Rectangle(0, 0, 0, 0);
        /// <summary>
        /// The field initializer runs when the form is constructed, before the constructor body, so
        /// this holds whatever Settings.Default returns at that moment.
        /// </summary>
        private Settings setting = Settings.Default;
        /// <summary>
        /// undoList starts out null, so every push, pop or peek must first check that it has been
        /// assigned. Stack is last-in-first-out: the most recently pushed entry is the first one
        /// returned.
        /// </summary>
        private Stack undoList = null;
        /// <summary>
        /// startArgs is null until assigned, so check it before reading its length or indexing into
        /// it.
        /// </summary>
        private string[] startArgs = null;
        private bool isUndoProc = false;
        private ScrollPanelMessageFilter filter;
        Control mainCtrl;
        /// <summary>
        /// currLabel, pageObject and selectedItem all start null, so anything that reads them
        /// before they are assigned gets null.
        /// </summary>
        LabelPanel currLabel = null;
        /// <summary>
        /// labelContainer indexes labels sheet by sheet: with Row 3 and Column 2, GetLabelsPerPage
        /// gives 6, so cell 4 of sheet 1 is index 1 × 6 + 4 = 10. GetLabelsPerPage reads
        /// labelPageInfo.Row and Column, so it throws if labelPageInfo is null.
        /// </summary>
        PageObject pageObject = null;
        Control selectedItem = null;

        /// <summary>
        /// Setting SelectedLabel on a PreviewPanel rebuilds its thumbnail bitmap, disposes the
        /// previous one and invalidates the panel. A click on one of its cells passes
        /// PrintedPageIndex × GetLabelsPerPage() plus the cell's number to this form's selectLabel.
        /// The constructor takes the PageObject, a scale and this form as owner.
        /// </summary>
        PreviewPanel previewPanel = null;
        /// <summary>
        /// PageObject.dbManager uses the same ListView type for the loaded list. PreviewPanel reads
        /// record r, column n as Items[r].SubItems[n].Text. In a ListView, SubItems[0] is the
        /// item's own text, and an ItemField whose SelectedField is 0 draws no record value.
        /// </summary>
        ListView dbListView;

        FlowLayoutPanel flowPanel;
        /// <summary>
        /// This field is public, so other classes holding a MainForm reference can reach it.
        /// PreviewPanel draws an item whose parent is a Tracker at the tracker's position plus 5 px
        /// in each direction. A tracker that placed its control at another offset would therefore
        /// shift the printed and previewed items.
        /// </summary>
        public TrackerManager trManager;  //Object Handle

        private TextBox inputText;
        private TableLayoutPanel mainTablePanel;
        private Label previewLabel;
        private ToolbarMenuButton toolbarMenuButtonRemote;

        DataManagerForm dataManagerForm;

        #endregion

        /// <summary>
        /// No initializer is given, so this starts false. It is protected so derived forms can read
        /// and set it.
        /// </summary>
        protected bool bNeedSave;

        /// <summary>
        /// The explicit false is the same value a bool field gets with no initializer, as bNeedSave
        /// has above. It is private, unlike bNeedSave, so derived forms cannot see it.
        /// </summary>
        bool closeWithoutPrompt = false;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call. On the finalizer path it is
            // false, and other managed objects must not be touched there because they may already
            // have been finalized.
            if (disposing)
            {
                // components can be null, and this check keeps Dispose from throwing a
                // NullReferenceException in that case.
                if (components != null)
                {
                    // Disposing the container disposes every component it holds, so they need no
                    // separate cleanup here.
                    components.Dispose();
                }
            }
            // The base call runs on both the disposing and finalizer paths, so the base class
            // always gets to release what it owns. Placing it after the component cleanup means
            // the components are released before the form's own teardown.
            base.Dispose(disposing);
        }

        /// <summary>
        /// WinExec takes an ANSI command line. No CharSet is given here, so the string is
        /// marshalled as ANSI, which matches. nCmdShow takes a ShowWindow SW_ value. A return above
        /// 31 means the program started; 31 or below is an error code. Callers must therefore
        /// compare against 31 rather than test for zero.
        /// </summary>
        [DllImport("Kernel32.dll")]
        public static extern uint WinExec(string Path, uint nCmdShow);

        /// <summary>
        /// Both coordinates start at 0, so until a mouse-up position is stored they read as the
        /// origin. They are protected so derived forms can read them.
        /// </summary>
        protected int ixLabel_MouseUp = 0;
        protected int iyLabel_MouseUp = 0;
    }
}
