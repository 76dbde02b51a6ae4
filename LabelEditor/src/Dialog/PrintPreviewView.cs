/*
 * Shows a zoomable preview of one sheet of a label page and prints chosen sheets or a label range
 * to a chosen printer. The controls on the left feed the same settings into a PreviewPanel from
 * pageObject.pageList, both when panelPreview paints and when each printed page is drawn, so
 * preview and print share one drawing routine. UpdateData turns the print-unit settings into a
 * page total for the pager. pd_BeginPrint computes the inclusive sheet range that PrintPageEvent
 * walks with count. Hard margins read from the printer driver stay in fields between runs and go
 * to the panel and to the margin test page.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using BCGSoft.Controls.Shared;
using BCGSoft.ControlBars;
using LabelEditor.ItemClass;
using LabelEditor.Properties;
using System.Text;
using System.Threading;
using System.Globalization;

namespace LabelEditor.Dialog {
	/// <summary>
	/// A fixed dialog sized from the primary screen's working area. It keeps no label data of its
	/// own and only configures the panels of the PageObject it is given.
	/// </summary>
	public class PrintPreviewView : Form {
		/// <summary>
		/// Only its Lang value is read, in UpdateUI, to pick the UI culture.
		/// </summary>
		private Settings setting = new Settings();
		/// <summary>
		/// getLang looks up UI strings here; GetString uses the current thread's UI culture, which
		/// UpdateUI sets first.
		/// </summary>
		private System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("LabelEditor.Language", System.Reflection.Assembly.GetExecutingAssembly());

		/// <summary>
		/// One culture for each Lang value UpdateUI accepts ("ko", "en", "cn").
		/// </summary>
		private CultureInfo koCulture = new CultureInfo("ko-KR");
		private CultureInfo enCulture = new CultureInfo("en-US");
		private CultureInfo zhCulture = new CultureInfo("zh-CN");
		
		/// <summary>
		/// The 1-based number of the sheet the preview shows. btnNext and btnPrev step it, and
		/// panelPreview_Paint turns anything below 1 into 1.
		/// </summary>
		public int pageNum { get; set; }
		/// <summary>
		/// Supplies the layout (labelPageInfo), the preview panels (pageList), the labels
		/// (labelContainer) and an optional dbManager. Only the second constructor sets it.
		/// </summary>
		private PageObject pageObject;

		/// <summary>
		/// While printing, this is the 0-based index of the next sheet: pd_BeginPrint sets it and
		/// PrintPageEvent reads and then increments it.
		/// </summary>
		private int count;
		/// <summary>
		/// Holds one of two meanings depending on who set it last: a page total for the pager
		/// (UpdateData) or the inclusive index of the last sheet to print (pd_BeginPrint).
		/// </summary>
		private int endCount;

		/// <summary>
		/// Unprintable offsets from the driver's DefaultPageSettings, in hundredths of an inch.
		/// They persist between print runs and the margin test, and start at 0.
		/// </summary>
		private float hardMarginX;
		private float hardMarginY;
		

		private PreviewPanel gPreviewPanel;

		/// <summary>
		/// Kept in a field so the same instance added on activation can be removed on deactivation.
		/// </summary>
		private ScrollPanelMessageFilter filter;

		public PrintPreviewView() {
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
			// Must follow InitializeComponent, because it writes the Text of controls created
			// there.
			UpdateUI();

			// Only this constructor sets the first page; the other relies on panelPreview_Paint
			// raising the default 0 to 1.
			pageNum = 1;
			// Without a page to print the start row and column keep the designer's limits.
			if(pageObject == null) {
				return;
			}
			if(pageObject.labelPageInfo.landScape) {
				PrintRow.Maximum = (decimal)pageObject.labelPageInfo.Column;
				PrintCol.Maximum = (decimal)pageObject.labelPageInfo.Row;
			} else {
				PrintRow.Maximum = (decimal)pageObject.labelPageInfo.Row;
				PrintCol.Maximum = (decimal)pageObject.labelPageInfo.Column;
			}
		}

		/// <summary>
		/// pageObject must not be null: its labelPageInfo is read right here, and the Load and
		/// Paint handlers read it again.
		/// </summary>
		public PrintPreviewView(PageObject pageObject) {
			this.pageObject = pageObject;
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
			UpdateUI();
			// In landscape the start-row box is limited by the column count and the start-column
			// box by the row count, because the sheet is shown turned.
			if(this.pageObject.labelPageInfo.landScape) {
				PrintRow.Maximum = (decimal)pageObject.labelPageInfo.Column;
				PrintCol.Maximum = (decimal)pageObject.labelPageInfo.Row;
			} else {
				PrintRow.Maximum = (decimal)pageObject.labelPageInfo.Row;
				PrintCol.Maximum = (decimal)pageObject.labelPageInfo.Column;
			}
		}

		private void OnExecuteCommand(object sender, ExecuteCommandEventArgs e) {
			
		}

		private void OnLoadForm(object sender, EventArgs e) {
			// Used only to read the name of the system default printer.
			PrintDocument pd = new PrintDocument();

			foreach(String sPrinter in PrinterSettings.InstalledPrinters) {
				comboBoxPrinterList.Items.Add(sPrinter);
			}

			// With no printers installed the list stays empty and nothing is selected; the print
			// and setting handlers then fail inside their catch blocks.
			if(comboBoxPrinterList.Items.Count > 0) {
				// A new PrintDocument targets the system default printer, so that printer is
				// selected first.
				comboBoxPrinterList.SelectedItem = pd.PrinterSettings.PrinterName;
			}
			

			// These match the designer's default mode, in which radioLabelSel starts checked.
			this.minLabelNum.Enabled = true;
			this.maxLabelNum.Enabled = true;

			// With a dbManager, only label-range printing is offered, and the label range is
			// counted from its items.
			if(pageObject.dbManager != null) {
				this.radioPaperCur.Enabled = false;
				this.radioPaperSel.Enabled = false;
				this.radioPaperAll.Enabled = false;
			} else {
				// radioPerPaper and radioLabelSel share groupBox1, so checking this one unchecks
				// radioLabelSel. Its handler then enables the paper controls, and the next line
				// disables label mode.
				this.radioPerPaper.Checked = true;
				this.radioLabelSel.Enabled = false;
				this.radioPaperCur.Enabled = true;
				this.radioPaperSel.Enabled = true;
				this.radioPaperAll.Enabled = true;
			}

			this.textBoxCurPageNum.Text = this.pageNum.ToString();
			// Shows the panel count until UpdateData writes its own total.
			this.textBoxEndPageNum.Text = pageObject.pageList.Count.ToString();

			if(pageObject.labelPageInfo.landScape) {
				PrintRow.Maximum = (decimal)pageObject.labelPageInfo.Column;
				PrintCol.Maximum = (decimal)pageObject.labelPageInfo.Row;
			} else {
				PrintRow.Maximum = (decimal)pageObject.labelPageInfo.Row;
				PrintCol.Maximum = (decimal)pageObject.labelPageInfo.Column;
			}

			// Maximum is set before Value because NumericUpDown rejects a Value outside
			// Minimum..Maximum.
			// With a dbManager the range counts its items, which can outnumber the labels (the paper changed after the
			// import): label n prints item n on the first label's design.
			this.maxLabelNum.Maximum = Convert.ToDecimal(pageObject.dbManager == null ? pageObject.labelContainer.Count : pageObject.dbManager.Items.Count);

			// A change from the designer's 1 raises maxLabelNum_ValueChanged, which lifts
			// minLabelNum.Maximum to the same value and calls UpdateData.
			if(pageObject.dbManager == null) {
				maxLabelNum.Value = Convert.ToDecimal(pageObject.labelContainer.Count);
			} else {
				maxLabelNum.Value = (decimal)pageObject.dbManager.Items.Count;
			}

			// Raises maxPaperNum_ValueChanged, so minPaperNum can range up to the page count.
			this.maxPaperNum.Value = Convert.ToDecimal(pageObject.pageList.Count);
			// Focus goes to panel1, the scrolling host of panelPreview.
			this.panel1.Focus();
		}

		private void OnFormClosing(object sender, FormClosingEventArgs e) {
			// The panels belong to pageObject and outlive this window. The cut-line flag this
			// window toggles is set back to true on close.
			foreach(PreviewPanel previewPanel in pageObject.pageList) {
				previewPanel.isViewFrame = true;
			}
		}

		private void toolbar1_ToolbarButtonClick(object sender, BCGSoft.ControlBars.ToolbarButtonClickEventArgs e) {
			
		}

		#region 스크롤바 이벤트
		/// <summary>
		/// scaleNum raises ValueChanged only when its value really changes, so the echo back from
		/// scaleNum_ValueChanged stops there.
		/// </summary>
		private void scaleTrack_ValueChanged(object sender, EventArgs e) {
			// Both zoom controls span 60–200, so each can take the other's value.
			this.scaleNum.Value = scaleTrack.Value;
			panelPreview.Invalidate();
		}
		#endregion

		private void scaleNum_ValueChanged(object sender, EventArgs e) {
			this.scaleTrack.Value = (int)scaleNum.Value;
			panelPreview.Invalidate();
		}

		/// <summary>
		/// Runs both when this button is checked and when it is unchecked, so one handler enables
		/// the inputs of whichever mode is now active. The radioPerPaper handler, raised by the
		/// same switch, recomputes the page total.
		/// </summary>
		private void radioLabelSel_CheckedChanged(object sender, EventArgs e) {
			if(this.radioLabelSel.Checked == true) {

				this.minLabelNum.Enabled = true;
				this.maxLabelNum.Enabled = true;

				this.radioPaperCur.Enabled = false;
				this.radioPaperSel.Enabled = false;
				this.radioPaperAll.Enabled = false;

				this.minPaperNum.Enabled = false;
				this.maxPaperNum.Enabled = false;

			} else {
				this.minLabelNum.Enabled = false;
				this.maxLabelNum.Enabled = false;

				this.radioPaperCur.Enabled = true;
				this.radioPaperSel.Enabled = true;
				this.radioPaperAll.Enabled = true;

				this.minPaperNum.Enabled = true;
				this.maxPaperNum.Enabled = true;
			}

			panelPreview.Invalidate();
		}

		/// <summary>
		/// Copies the current settings from the controls onto the panel for the shown page and lets
		/// that panel draw itself on panelPreview's Graphics. It also resizes panelPreview to the
		/// zoomed page, which gives panel1 something to scroll.
		/// </summary>
		private void panelPreview_Paint(object sender, PaintEventArgs e) {
			// pageNum is 1-based and is used as pageNum - 1 below.
			if(pageNum <= 0) {
				pageNum = 1;
			}

			// scaleTrack runs from 60 to 200, so factor runs from 0.6 to 2.0.
			float factor = this.scaleTrack.Value / 100f;
			int scaleHeight, scaleWidth;


			Graphics g = e.Graphics;
			// The size is taken in millimetres. Each side is scaled by the zoom and then converted
			// to screen pixels; for example, at factor 1.5 a 210 mm width becomes
			// MilliToPixel(315).
			Size size = pageObject.labelPageInfo.DocumentSize;
			scaleHeight = CoordSystem.MilliToPixel(size.Height * factor);
			scaleWidth = CoordSystem.MilliToPixel(pageObject.labelPageInfo.DocumentSize.Width * factor);

			// The zoom is applied first. For landscape, the page is turned 90 degrees about its
			// centre: move to the centre of the turned page, rotate, then move back by half the
			// upright size. The panel width and height are swapped to match.
			g.ScaleTransform(factor, factor);
			if(pageObject.labelPageInfo.landScape) {
				g.TranslateTransform(scaleHeight / 2, scaleWidth / 2);
				g.RotateTransform(90);
				g.TranslateTransform(-scaleWidth / 2, -scaleHeight / 2);

				panelPreview.Width = scaleHeight;
				panelPreview.Height = scaleWidth;
			} else {
				panelPreview.Width = scaleWidth;
				panelPreview.Height = scaleHeight;
			}
			
			// The index wraps with the modulo, so a page number past the end of pageList reuses
			// one panel, and PrintedPageIndex tells that panel which sheet to draw. pageList must
			// hold at least one panel, or the modulo throws.
			PreviewPanel previewPanel = pageObject.pageList[(pageNum - 1) % pageObject.pageList.Count] as PreviewPanel;

			previewPanel.PrintedPageIndex = pageNum - 1;
			// The controls are 1-based; the panel takes 0-based label indexes.
			previewPanel.dataStart = (int)minLabelNum.Value - 1;
			previewPanel.dataEnd = (int)maxLabelNum.Value - 1;

			// The start cell is 0-based on the panel; both boxes start at 1.
			previewPanel.printStartRow = (int)PrintRow.Value - 1;
			previewPanel.printStartCol = (int)PrintCol.Value - 1;

			// In page mode the label range is not handed over, but dataStart and dataEnd above are
			// still set.
			if(radioLabelSel.Checked) {
				previewPanel.startLabelNum = Convert.ToInt32(minLabelNum.Value);
				previewPanel.endLabelNum = Convert.ToInt32(maxLabelNum.Value);
				previewPanel.isLabelPrintMode = true;
			} else {
				previewPanel.isLabelPrintMode = false;
			}

			previewPanel.isCheckCollate = checkCollate.Checked;

			if(checkBoxLabelFrame.Checked) {
				previewPanel.isViewFrame = true;
			} else {
				previewPanel.isViewFrame = false;
			}

			// Screen conversion of the margin. The printed sheet takes the same millimetres
			// through MilliToPixel100.
			previewPanel.marginTop = CoordSystem.MilliToPixel(Convert.ToInt32(numMarginTop.Value));
			previewPanel.marginLeft = CoordSystem.MilliToPixel(Convert.ToInt32(numMarginLeft.Value));
			// numPrintNum has no decimals and keeps the default Maximum of 100, so its text always
			// parses as a short.
			previewPanel.numPrintNum = short.Parse(String.Format("{0}", numPrintNum.Value));
			// Uses the same call, with the same flag, as PrintPageEvent, so the preview matches
			// the print.
			previewPanel.DrawPreview(g, true);
		}

		/// <summary>
		/// 닫기 버튼을 누르면 미리보기창을 닫는다.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonPreviewClose_Click(object sender, EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// 인쇄 화면 띄우고 인쇄를 할 수 있도록 한다.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonPrint_Click(object sender, EventArgs e) {
			// Any exception during setup or printing, including a null SelectedItem when no
			// printer is chosen, is shown as a message. UpdateData runs afterwards either way.
			try {
				// Each click builds a new PrintDocument with its own handlers, and pd_BeginPrint
				// resets count for every job.
				PrintDocument pd = new PrintDocument();
				pd.BeginPrint += new PrintEventHandler(pd_BeginPrint);
				pd.PrintPage += new PrintPageEventHandler(PrintPageEvent);


				// Set before DefaultPageSettings is read below, so the hard margins taken there
				// belong to the chosen printer.
				pd.PrinterSettings.PrinterName = comboBoxPrinterList.SelectedItem.ToString();

				// Copies and collation go to the driver only in page mode.
				if(!radioLabelSel.Checked) {
					pd.PrinterSettings.Copies = short.Parse(String.Format("{0}", this.numPrintNum.Value));
					if(checkCollate.Checked) {
						pd.PrinterSettings.Collate = true;
					} else {
						pd.PrinterSettings.Collate = false;
					}
				}
				
				// Hard margins are taken only when the driver reports a non-zero X. Otherwise the
				// values from an earlier print or test print stay in use.
				if(pd.DefaultPageSettings.HardMarginX != 0) {
					hardMarginX = pd.DefaultPageSettings.HardMarginX;
					hardMarginY = pd.DefaultPageSettings.HardMarginY;
				}

				// Raises BeginPrint and then PrintPage repeatedly until a handler sets
				// HasMorePages to false.
				pd.Print();
			} catch(Exception exception) {
				MessageBox.Show(exception.Message);
			}
			// pd_BeginPrint left endCount at the last sheet's index; the preview pages up to its total again.
			UpdateData();
		}

		/// <summary>
		/// Sets the inclusive sheet range count..endCount for one job. In all-pages mode the
		/// defaults cover every panel, once each.
		/// </summary>
		private void pd_BeginPrint(object sender, PrintEventArgs ev) {
			count = 0;
			// Here endCount is the 0-based index of the last sheet, inclusive. PrintPageEvent
			// prints sheets count through endCount.
			endCount = pageObject.pageList.Count - 1;

			if(radioPerPaper.Checked) {
				if(radioPaperSel.Checked) {
					// The paper boxes are 1-based, so 1 is subtracted from each.
					count = Convert.ToInt32(minPaperNum.Value) - 1;
					endCount = Convert.ToInt32(maxPaperNum.Value) - 1;
				} else if(radioPaperCur.Checked) {
					// Current-page mode prints only the sheet now shown.
					count = Convert.ToInt32(textBoxCurPageNum.Text) - 1;
					endCount = Convert.ToInt32(textBoxCurPageNum.Text) - 1;
				}
			} else if(radioLabelSel.Checked) {
				// Example: a 3 × 4 portrait sheet, labels 1–10 and 2 copies give labelCount 20.
				// Starting at row 2, column 1 gives startCell 4, so endCount is (4 + 20 - 1) / 12
				// = 1, which prints sheets 0 and 1.
				int copies = Convert.ToInt16(this.numPrintNum.Value);
				int labelCount = Convert.ToInt32(maxLabelNum.Value) - Convert.ToInt32(minLabelNum.Value) + 1;
				// In label mode copies are never passed to the driver, so each copy is counted as
				// extra labels here instead.
				labelCount *= copies;
				// The sheets are counted from the run's first sheet, as the preview draws them: the run
				// fills labelCount cells from the start cell on (rows of the turned sheet in landscape).
				int startCell = ((int)PrintRow.Value - 1) * (pageObject.labelPageInfo.landScape ? pageObject.labelPageInfo.Row : pageObject.labelPageInfo.Column) + (int)PrintCol.Value - 1;
				endCount = (startCell + labelCount - 1) / (pageObject.labelPageInfo.Row * pageObject.labelPageInfo.Column);
			}
		}

		// Mono draws text on the printer in points whatever the PageUnit, so in Display (1/100 inch), which lines
		// follow, text came out 100/72 too large. In points, with the 1/100 inch scaled to them, text keeps to its
		// label as in the preview. Mono hands every page the same Graphics, so the scale is set, not added.
		static void DrawInHundredthsOfAnInch(Graphics g) {
			g.PageUnit = GraphicsUnit.Point;
			g.Transform = new Matrix(0.72f, 0, 0, 0.72f, 0, 0);
		}

		/// <summary>
		/// Draws the sheet at index count using the panel at count modulo the panel count, so a
		/// label run longer than pageList reuses panels. PrintedPageIndex then selects which
		/// sheet's content that panel draws.
		/// </summary>
		protected void PrintPageEvent(Object sender, PrintPageEventArgs pea) {

			Graphics g = pea.Graphics;
			// Must run before any drawing on this page.
			DrawInHundredthsOfAnInch(g);

			// HasMorePages is decided before drawing, from the sheet about to be printed.
			if(count<endCount) {
				pea.HasMorePages = true;
			} else {
				pea.HasMorePages = false;
			}

			PreviewPanel previewPanel;
			// Example: with 2 panels, sheet index 3 is drawn by panel 1.
			previewPanel = pageObject.pageList[count % pageObject.pageList.Count] as PreviewPanel;

			if(radioLabelSel.Checked) {
				previewPanel.startLabelNum = Convert.ToInt32(minLabelNum.Value);
				previewPanel.endLabelNum = Convert.ToInt32(maxLabelNum.Value);
				previewPanel.isLabelPrintMode = true;
			} else {
				previewPanel.isLabelPrintMode = false;
			}
			// The start cell and collation are set here too, so a sheet whose panel the preview has not drawn
			// since they changed is printed as they are now.
			previewPanel.printStartRow = (int)PrintRow.Value - 1;
			previewPanel.printStartCol = (int)PrintCol.Value - 1;
			previewPanel.isCheckCollate = checkCollate.Checked;
			
			if(checkBoxLabelFrame.Checked) {
				previewPanel.isViewFrame = true;
			} else {
				previewPanel.isViewFrame = false;
			}
			// The printer path converts with MilliToPixel100, not the screen's MilliToPixel.
			// Convert.ToInt32 rounds the one-decimal margin to whole millimetres, to even on a
			// half: 2.5 becomes 2 and 1.5 becomes 2.
			previewPanel.marginTop = CoordSystem.MilliToPixel100(Convert.ToInt32(numMarginTop.Value));
			previewPanel.marginLeft = CoordSystem.MilliToPixel100(Convert.ToInt32(numMarginLeft.Value));
			// The panel receives the printer's unprintable offset so it can take it off, as
			// TestPageEvent does.
			previewPanel.hardMarginX = this.hardMarginX;
			previewPanel.hardMarginY = this.hardMarginY;
			// Print mode is on only while this sheet is drawn. ItemText.isPrintMode is static, so
			// it is shared by every text item and must be cleared afterwards.
			previewPanel.isPrintMode = true;
			ItemText.isPrintMode = true;

			// The copy count reaches the panel in both modes; only page mode also passes it to the
			// driver.
			previewPanel.numPrintNum = short.Parse(String.Format("{0}", numPrintNum.Value));

			// The same panel also serves the preview, so its page index is put back after drawing.
			// The preview then keeps showing its own page.
			int preIdx = previewPanel.PrintedPageIndex;
			previewPanel.PrintedPageIndex = count;

			previewPanel.DrawPreview(g, true);

			previewPanel.PrintedPageIndex = preIdx;
			previewPanel.isPrintMode = false;
			ItemText.isPrintMode = false;
			// HasMorePages was set from the value before this increment, so the job ends on the
			// page where count equalled endCount.
			count++;
		}

		private void TestBeginPrint(object sender, PrintEventArgs ev) {
			
		}

		/// <summary>
		/// The printer origin lies at the printable-area corner, so the hard margin is taken off to
		/// place the corner 30mm from the paper edge. The user measures the printed distance and
		/// enters 30 minus it: 28mm gives 2, 31mm gives -1.
		/// </summary>
		protected void TestPageEvent(Object sender, PrintPageEventArgs pea) {
			Graphics g = pea.Graphics;
			DrawInHundredthsOfAnInch(g);
			// Converted with MilliToPixel100, the same unit the printed labels use.
			int x = CoordSystem.MilliToPixel100(30);
			int y = CoordSystem.MilliToPixel100(30);
			x -= (int)hardMarginX;
			y -= (int)hardMarginY;

			// With the page in hundredths of an inch, each line is one inch long, drawn right and
			// then down from the corner.
			g.DrawLine(Pens.Black, x, y, x + 100, y);
			g.DrawLine(Pens.Black, x, y, x, y + 100);


			// The instructions start at 40 mm, with no hard-margin offset taken off.
			x = CoordSystem.MilliToPixel100(40);
			y = CoordSystem.MilliToPixel100(40);

			String text = "프린터 여백 조절을 도와주는 페이지입니다.\n왼쪽여백 30mm, 위쪽여백 30mm 두 선을 인쇄했습니다.\n문구용 자를 이용하여 왼쪽여백과 위쪽여백을 재어 보십시요.\n그리고 그 차이를 여백 조정란에 입력하십시오.\n예를 들어, 실제 인쇄된 이 용지의 왼쪽여백이 28mm이고, 위쪽여백이 31mm라면\n여백조정의 왼쪽여백에 2를 입력하시고, (30 - 28 = 2)\n위쪽여백에는 -1을 입력하시면 됩니다. (30 - 31 = -1)\n확인을 위하여 다시 한번 '여백 조정 시험인쇄'를 확인하십시요.";
			// The font is disposed right after the text is drawn.
			using(Font font = new Font("굴림체", 10)) {
				g.DrawString(text, font, Brushes.Black, x, y);
			}
		}

		private void checkBoxLabelFrame_CheckedChanged(object sender, EventArgs e) {
			panelPreview.Invalidate();
		}

		/// <summary>
		/// The limit is the total from UpdateData. endCount is 0 until UpdateData first runs, for
		/// instance from a value change during load, and Next does nothing before then.
		/// </summary>
		private void btnNext_Click(object sender, EventArgs e) {
			if(pageNum < endCount) {
				pageNum += 1;
				textBoxCurPageNum.Text = pageNum.ToString();
				panelPreview.Invalidate();
			}
		}

		/// <summary>
		/// Page 1 is the lowest page; pressing Prev on it does nothing.
		/// </summary>
		private void btnPrev_Click(object sender, EventArgs e) {
			if(pageNum > 1) {
				pageNum -= 1;
				textBoxCurPageNum.Text = pageNum.ToString();
				panelPreview.Invalidate();
			}
		}

		/// <summary>
		/// The start cell shifts how many sheets a label run fills, so the total is recomputed
		/// before repainting.
		/// </summary>
		private void PrintStartRow_ValueChanged(object sender, EventArgs e) {
			UpdateData();
			panelPreview.Invalidate();
		}

		private void PrintStartCol_ValueChanged(object sender, EventArgs e) {
			UpdateData();
			panelPreview.Invalidate();
		}

		private void maxLabelNum_ValueChanged(object sender, EventArgs e) {
			// Lowering minLabelNum.Maximum also pulls its Value down to it, so the start label
			// never passes the end label.
			minLabelNum.Maximum = maxLabelNum.Value;
			UpdateData();
			panelPreview.Invalidate();
		}

		private void minLabelNum_ValueChanged(object sender, EventArgs e) {
			UpdateData();
			panelPreview.Invalidate();
		}

		private void maxPaperNum_ValueChanged(object sender, EventArgs e) {
			// Keeps the start page at or below the end page in the same way.
			minPaperNum.Maximum = maxPaperNum.Value;
		}

		/// <summary>
		/// Runs on both checking and unchecking, so switching back to label mode also refreshes the
		/// total.
		/// </summary>
		private void radioPerPaper_CheckedChanged(object sender, EventArgs e) {
			UpdateData();
			panelPreview.Invalidate();
		}

		/// <summary>
		/// Swaps the picture to match the collation choice.
		/// </summary>
		private void checkCollate_CheckedChanged(object sender, EventArgs e) {
			if(checkCollate.Checked == true) {
				imgCollate.Image = Resources.collate;
			} else {
				imgCollate.Image = Resources.nonCollate;
			}
			UpdateData();
			panelPreview.Invalidate();
		}

		private void numPrintNum_ValueChanged(object sender, EventArgs e) {
			// Collation only matters with more than one copy.
			if(Convert.ToInt32(numPrintNum.Value) > 1) {
				imgCollate.Enabled = true;
				checkCollate.Enabled = true;
			} else {
				imgCollate.Enabled = false;
				checkCollate.Enabled = false;
			}

			UpdateData();
			panelPreview.Invalidate();
		}

		/// <summary>
		/// Here endCount is the page total shown beside the current page and the limit for btnNext.
		/// pd_BeginPrint recomputes count and endCount before printing.
		/// </summary>
		private void UpdateData() {
			count = 0;
			// The all-pages total is the panel count; the label branch below replaces it.
			endCount = pageObject.pageList.Count;

			if(radioPerPaper.Checked) {
				if(radioPaperSel.Checked) {
					count = Convert.ToInt32(minPaperNum.Value) - 1;
					endCount = Convert.ToInt32(maxPaperNum.Value) - 1;
				} else if(radioPaperCur.Checked) {
					count = Convert.ToInt32(textBoxCurPageNum.Text) - 1;
					endCount = Convert.ToInt32(textBoxCurPageNum.Text) - 1;
				} else {
					count = 0;
					endCount = pageObject.pageList.Count;
				}
			} else if(radioLabelSel.Checked) {
				int copies = Convert.ToInt16(this.numPrintNum.Value);
				int labelCount = Convert.ToInt32(maxLabelNum.Value) - Convert.ToInt32(minLabelNum.Value) + 1;
				// Counts copies as extra labels, then subtracts 1, so labelCount is the 0-based
				// index of the run's last label.
				labelCount = (labelCount * copies) - 1;
				count = Convert.ToInt32(minLabelNum.Value) / (pageObject.labelPageInfo.Row * pageObject.labelPageInfo.Column + 1);

				//실제 출력되는 용지 숫자를 구해서 endCount에 저장
				int i_startRow = (int)PrintRow.Value - 1;
				int i_startCol = (int)PrintCol.Value - 1;
				int tmpLabelCount = labelCount;

				// In landscape, rows and columns swap, so a start row skips Row cells instead of
				// Column cells.
				if(pageObject.labelPageInfo.landScape) {
					tmpLabelCount += i_startRow * pageObject.labelPageInfo.Row;
					tmpLabelCount += i_startCol;
				} else {
					tmpLabelCount += i_startRow * pageObject.labelPageInfo.Column;
					tmpLabelCount += i_startCol;
				}

				// Example: 3 × 4 sheet, labels 1–12, one copy, so labelCount is 11. Starting at
				// row 2 column 1 in portrait adds 4, giving 15/12 + 1 = 2 pages.
				endCount = tmpLabelCount / (pageObject.labelPageInfo.Row * pageObject.labelPageInfo.Column) + 1;
			}

			// Refreshes both pager boxes, for example to 1 / 2 for the run in the example above.
			textBoxCurPageNum.Text = pageNum.ToString();
			textBoxEndPageNum.Text = endCount.ToString();
		}

		/// <summary>
		/// Opens the system print dialog, seeded with the listed printer, copy count and collation.
		/// Any exception, including no printer in the list, shows a short message instead.
		/// </summary>
		private void btnPrinterSetting_Click(object sender, EventArgs e) {
			try {
				PrintDialog pd = new PrintDialog();
				PrinterSettings ps = new PrinterSettings();
				ps.PrinterName = comboBoxPrinterList.SelectedItem.ToString();
				ps.Copies = Convert.ToInt16(numPrintNum.Value);
				ps.Collate = checkCollate.Checked;
				pd.PrinterSettings = ps;
				
				if(pd.ShowDialog() == DialogResult.OK) {
					// Selects the list entry whose name matches the printer chosen in the dialog.
					comboBoxPrinterList.SelectedIndex = comboBoxPrinterList.Items.IndexOf(pd.PrinterSettings.PrinterName);
					// As when printing, copies and collation are taken only in page mode.
					if(!radioLabelSel.Checked) {
						// Raises numPrintNum_ValueChanged, which enables collation above one copy.
						// A count outside numPrintNum's range of 1–100 throws and ends in the
						// catch.
						numPrintNum.Value = Convert.ToDecimal(pd.PrinterSettings.Copies);
						checkCollate.Checked = pd.PrinterSettings.Collate;
					}
				}
			} catch(Exception) {
				MessageBox.Show("Printer Error.");
			}
		}

		private void numMarginTop_ValueChanged(object sender, EventArgs e) {
			panelPreview.Invalidate();
		}

		private void numMarginLeft_ValueChanged(object sender, EventArgs e) {
			panelPreview.Invalidate();
		}

		private void PrintPreviewView_Activated(object sender, EventArgs e) {
			// The filter is added on each activation and removed on deactivation, so it only acts
			// while this window is in front.
			filter = new ScrollPanelMessageFilter(this.panel1);
			Application.AddMessageFilter(filter);
		}
		private void PrintPreviewView_Deactivate(object sender, EventArgs e) {
			Application.RemoveMessageFilter(filter);
		}

		/// <summary>
		/// Prints one sheet through TestPageEvent so the user can measure how the printer shifts
		/// the page.
		/// </summary>
		private void buttonPrintTesting_Click(object sender, EventArgs e) {
			try {
				PrintDocument pd = new PrintDocument();
				pd.BeginPrint += new PrintEventHandler(TestBeginPrint);
				pd.PrintPage += new PrintPageEventHandler(TestPageEvent);


				pd.PrinterSettings.PrinterName = comboBoxPrinterList.SelectedItem.ToString();
				// Exactly one test sheet is printed.
				pd.PrinterSettings.Copies = 1;
				// Unlike a normal print, the test print always stores the hard margins, so a later
				// print reuses them.
				hardMarginX = pd.DefaultPageSettings.HardMarginX;
				hardMarginY = pd.DefaultPageSettings.HardMarginY;

				pd.Print();
			} catch(Exception exception) {
				MessageBox.Show(exception.Message);
			}
		}

		#region ui func
		private void UpdateUI() {
			// Lang values other than "ko", "en" and "cn" leave the UI culture as it was. This must
			// run before the getLang calls, since GetString reads CurrentUICulture.
			if(setting.Lang == "ko") {
				Thread.CurrentThread.CurrentUICulture = koCulture;
			} else if(setting.Lang == "en") {
				Thread.CurrentThread.CurrentUICulture = enCulture;
			}
			if(setting.Lang == "cn") {
				Thread.CurrentThread.CurrentUICulture = zhCulture;
			}

			// The window title and the print button share the same string.
			this.Text = buttonPrint.Text = getLang("print");
			btnPrinterSetting.Text = getLang("setting");
			buttonPreviewClose.Text = getLang("close");
			outlookBarCaption1.Text = getLang("printSetup");
			groupBox6.Text = getLang("zoomInOut");
			groupBox1.Text = getLang("printType");
			radioLabelSel.Text = getLang("unitLabel");
			radioPerPaper.Text = getLang("unitPaper");
			radioPaperAll.Text = getLang("allPage");
			radioPaperCur.Text = getLang("currPage");
			radioPaperSel.Text = getLang("printRange");
			labelFrame.Text = getLang("cutLine");
			checkBoxLabelFrame.Text = getLang("printCutLine");
			// The unit suffix is appended to the localized caption; a missing key leaves only the
			// suffix.
			groupBox2.Text = getLang("setMargin", "(mm)");
			label1.Text = getLang("upper", " :");
			label3.Text = getLang("left", " :");
			groupBox5.Text = getLang("printCnt");
			label8.Text = getLang("copies", " :");
			checkCollate.Text = getLang("printOne");
			btnPrev.Text = getLang("prev");
			btnNext.Text = getLang("next");
			// The colon is appended outside the lookup, so the resource string carries none.
			label12.Text = getLang("printer")+":";
			buttonPrintTesting.Text = getLang("MarginTest");
		}

		private String getLang(String name) {
			return getLang(name, "");
		}

		private String getLang(String name, String append) {
			// A missing key makes GetString return null, and null + append yields just append.
			return resourceManager.GetString(name) + append;
		}

		#endregion

		#region Windows Form 디자이너에서 생성한 코드
		private System.ComponentModel.IContainer components = null;
		private BCGSoft.ControlBars.StatusBarControl statusBarControl1;
		private System.Windows.Forms.Panel paintPanel;
		private BCGSoft.Controls.Shared.PanelEx panelEx3;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button4;
		private BCGSoft.Controls.Shared.PanelEx panelEx2;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.TextBox textBoxEndPageNum;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBoxCurPageNum;
		private System.Windows.Forms.Button btnPrev;
		private BCGSoft.Controls.Shared.PanelEx panelEx4;
		private System.Windows.Forms.Button buttonPrint;
		private BCGSoft.Controls.Shared.PanelEx panelEx5;
		private BCGSoft.Controls.Shared.PanelEx panelEx6;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.NumericUpDown scaleNum;
		private System.Windows.Forms.Label label10;
		private BCGSoft.Controls.Shared.TrackBarEx scaleTrack;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.NumericUpDown numPrintNum;
		private System.Windows.Forms.Label label0_Row;
		private System.Windows.Forms.Label label0_Col;
		private System.Windows.Forms.NumericUpDown PrintRow;
		private System.Windows.Forms.NumericUpDown PrintCol;
		private System.Windows.Forms.CheckBox checkCollate;
		private System.Windows.Forms.PictureBox imgCollate;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox groupBox0;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.NumericUpDown maxPaperNum;
		private System.Windows.Forms.NumericUpDown minPaperNum;
		private System.Windows.Forms.NumericUpDown maxLabelNum;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown minLabelNum;
		private System.Windows.Forms.RadioButton radioPaperSel;
		private System.Windows.Forms.RadioButton radioPaperCur;
		private System.Windows.Forms.RadioButton radioPaperAll;
		private System.Windows.Forms.RadioButton radioPerPaper;
		private System.Windows.Forms.RadioButton radioLabelSel;
		private BCGSoft.Controls.OutlookBar.OutlookBarCaption outlookBarCaption1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.NumericUpDown numMarginLeft;
		private System.Windows.Forms.NumericUpDown numMarginTop;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button btnPrinterSetting;
		private System.Windows.Forms.ComboBox comboBoxPrinterList;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button buttonPreviewClose;
		private BCGSoft.Controls.Shared.PanelEx panelEx1;
		private System.Windows.Forms.Panel panelPreview;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.GroupBox labelFrame;
		private System.Windows.Forms.CheckBox checkBoxLabelFrame;
		private System.Windows.Forms.Button buttonPrintTesting;

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out the controls. The top bar, side panel and preview host are sized
		/// from the primary screen's working area, whose height is reduced by 30 pixels.
		/// panelPreview gets no size here; panelPreview_Paint sets it to the zoomed page.
		/// </summary>
		private void InitializeComponent() {
			int screenWidth = Screen.PrimaryScreen.WorkingArea.Width;
			int screenHeight = Screen.PrimaryScreen.WorkingArea.Height - 30;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintPreviewView));
			this.statusBarControl1 = new BCGSoft.ControlBars.StatusBarControl();
			this.paintPanel = new System.Windows.Forms.Panel();
			this.panelEx3 = new BCGSoft.Controls.Shared.PanelEx();
			this.button5 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.panelEx2 = new BCGSoft.Controls.Shared.PanelEx();
			this.btnNext = new System.Windows.Forms.Button();
			this.textBoxEndPageNum = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.textBoxCurPageNum = new System.Windows.Forms.TextBox();
			this.btnPrev = new System.Windows.Forms.Button();
			this.panelEx4 = new BCGSoft.Controls.Shared.PanelEx();
			this.label13 = new System.Windows.Forms.Label();
			this.buttonPreviewClose = new System.Windows.Forms.Button();
			this.btnPrinterSetting = new System.Windows.Forms.Button();
			this.comboBoxPrinterList = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.buttonPrint = new System.Windows.Forms.Button();
			this.panelEx5 = new BCGSoft.Controls.Shared.PanelEx();
			this.panelEx6 = new BCGSoft.Controls.Shared.PanelEx();
			this.labelFrame = new System.Windows.Forms.GroupBox();
			this.checkBoxLabelFrame = new System.Windows.Forms.CheckBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.scaleNum = new System.Windows.Forms.NumericUpDown();
			this.label10 = new System.Windows.Forms.Label();
			this.scaleTrack = new BCGSoft.Controls.Shared.TrackBarEx();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.numPrintNum = new System.Windows.Forms.NumericUpDown();
			this.label0_Row = new System.Windows.Forms.Label();
			this.label0_Col = new System.Windows.Forms.Label();
			this.PrintRow = new System.Windows.Forms.NumericUpDown();
			this.PrintCol = new System.Windows.Forms.NumericUpDown();
			this.checkCollate = new System.Windows.Forms.CheckBox();
			this.imgCollate = new System.Windows.Forms.PictureBox();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBox0 = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panelEx1 = new BCGSoft.Controls.Shared.PanelEx();
			this.radioPaperSel = new System.Windows.Forms.RadioButton();
			this.radioPaperAll = new System.Windows.Forms.RadioButton();
			this.radioPaperCur = new System.Windows.Forms.RadioButton();
			this.maxPaperNum = new System.Windows.Forms.NumericUpDown();
			this.minPaperNum = new System.Windows.Forms.NumericUpDown();
			this.maxLabelNum = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.minLabelNum = new System.Windows.Forms.NumericUpDown();
			this.radioPerPaper = new System.Windows.Forms.RadioButton();
			this.radioLabelSel = new System.Windows.Forms.RadioButton();
			this.outlookBarCaption1 = new BCGSoft.Controls.OutlookBar.OutlookBarCaption();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.numMarginLeft = new System.Windows.Forms.NumericUpDown();
			this.numMarginTop = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.panelPreview = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonPrintTesting = new System.Windows.Forms.Button();
			this.panelEx3.SuspendLayout();
			this.panelEx2.SuspendLayout();
			this.panelEx4.SuspendLayout();
			this.panelEx6.SuspendLayout();
			this.labelFrame.SuspendLayout();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scaleNum)).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPrintNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PrintRow)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PrintCol)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgCollate)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.panelEx1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.maxPaperNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.minPaperNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.maxLabelNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.minLabelNum)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numMarginLeft)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numMarginTop)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// statusBarControl1
			// 
			this.statusBarControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.statusBarControl1.Location = new System.Drawing.Point(0, 761);
			this.statusBarControl1.Name = "statusBarControl1";
			this.statusBarControl1.Parent = null;
			this.statusBarControl1.Size = new System.Drawing.Size(1156, 23);
			this.statusBarControl1.TabIndex = 55;
			this.statusBarControl1.Text = "statusBarControl1";
			// 
			// paintPanel
			// 
			this.paintPanel.Location = new System.Drawing.Point(182, 78);
			this.paintPanel.Name = "paintPanel";
			this.paintPanel.Size = new System.Drawing.Size(782, 650);
			this.paintPanel.TabIndex = 65;
			// 
			// panelEx3
			// 
			this.panelEx3.Controls.Add(this.button5);
			this.panelEx3.Controls.Add(this.button4);
			this.panelEx3.Location = new System.Drawing.Point(182, 731);
			this.panelEx3.Name = "panelEx3";
			this.panelEx3.Size = new System.Drawing.Size(781, 30);
			this.panelEx3.TabIndex = 56;
			// 
			// button5
			// 
			this.button5.Location = new System.Drawing.Point(38, 3);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(29, 23);
			this.button5.TabIndex = 6;
			this.button5.UseVisualStyleBackColor = true;
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(3, 3);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(29, 23);
			this.button4.TabIndex = 5;
			this.button4.UseVisualStyleBackColor = true;
			// 
			// panelEx2
			// 
			this.panelEx2.Controls.Add(this.btnNext);
			this.panelEx2.Controls.Add(this.textBoxEndPageNum);
			this.panelEx2.Controls.Add(this.label9);
			this.panelEx2.Controls.Add(this.textBoxCurPageNum);
			this.panelEx2.Controls.Add(this.btnPrev);
			this.panelEx2.Name = "panelEx2";
			this.panelEx2.Size = new System.Drawing.Size(screenWidth, 39);
			this.panelEx2.Location = new System.Drawing.Point(219, screenHeight - this.panelEx2.Size.Height);
			this.panelEx2.TabIndex = 39;
			// 
			// btnNext
			// 
			this.btnNext.BackColor = System.Drawing.Color.Transparent;
			this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
			this.btnNext.Location = new System.Drawing.Point(378, 3);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(70, 30);
			this.btnNext.TabIndex = 4;
			this.btnNext.Text = "앞으로";
			this.btnNext.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnNext.UseVisualStyleBackColor = false;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// textBoxEndPageNum
			// 
			this.textBoxEndPageNum.BackColor = System.Drawing.Color.White;
			this.textBoxEndPageNum.Location = new System.Drawing.Point(343, 7);
			this.textBoxEndPageNum.Name = "textBoxEndPageNum";
			this.textBoxEndPageNum.ReadOnly = true;
			this.textBoxEndPageNum.Size = new System.Drawing.Size(29, 21);
			this.textBoxEndPageNum.TabIndex = 3;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(324, 11);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(11, 12);
			this.label9.TabIndex = 2;
			this.label9.Text = "/";
			// 
			// textBoxCurPageNum
			// 
			this.textBoxCurPageNum.BackColor = System.Drawing.Color.White;
			this.textBoxCurPageNum.Location = new System.Drawing.Point(287, 7);
			this.textBoxCurPageNum.Name = "textBoxCurPageNum";
			this.textBoxCurPageNum.ReadOnly = true;
			this.textBoxCurPageNum.Size = new System.Drawing.Size(29, 21);
			this.textBoxCurPageNum.TabIndex = 1;
			// 
			// btnPrev
			// 
			this.btnPrev.BackColor = System.Drawing.Color.Transparent;
			this.btnPrev.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev.Image")));
			this.btnPrev.Location = new System.Drawing.Point(211, 3);
			this.btnPrev.Name = "btnPrev";
			this.btnPrev.Size = new System.Drawing.Size(70, 30);
			this.btnPrev.TabIndex = 0;
			this.btnPrev.Text = "뒤로";
			this.btnPrev.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnPrev.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnPrev.UseVisualStyleBackColor = false;
			this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
			// 
			// panelEx4
			// 
			this.panelEx4.Controls.Add(this.label13);
			this.panelEx4.Controls.Add(this.buttonPreviewClose);
			this.panelEx4.Controls.Add(this.btnPrinterSetting);
			this.panelEx4.Controls.Add(this.comboBoxPrinterList);
			this.panelEx4.Controls.Add(this.label12);
			this.panelEx4.Controls.Add(this.label11);
			this.panelEx4.Controls.Add(this.buttonPrint);
			this.panelEx4.Controls.Add(this.panelEx5);
			this.panelEx4.Location = new System.Drawing.Point(0, -1);
			this.panelEx4.Name = "panelEx4";
			this.panelEx4.Size = new System.Drawing.Size(screenWidth, 32);
			this.panelEx4.TabIndex = 46;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Font = new System.Drawing.Font("Gulim", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label13.ForeColor = System.Drawing.Color.FromArgb(208, 208, 191);
			this.label13.Location = new System.Drawing.Point(510, 8);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(18, 19);
			this.label13.TabIndex = 53;
			this.label13.Text = "|";
			// 
			// buttonPreviewClose
			// 
			this.buttonPreviewClose.BackColor = System.Drawing.Color.Transparent;
			this.buttonPreviewClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.buttonPreviewClose.FlatAppearance.BorderSize = 0;
			this.buttonPreviewClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonPreviewClose.Image")));
			this.buttonPreviewClose.Location = new System.Drawing.Point(532, 4);
			this.buttonPreviewClose.Name = "buttonPreviewClose";
			this.buttonPreviewClose.Size = new System.Drawing.Size(76, 25);
			this.buttonPreviewClose.TabIndex = 52;
			this.buttonPreviewClose.Text = "닫기";
			this.buttonPreviewClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonPreviewClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonPreviewClose.UseVisualStyleBackColor = false;
			this.buttonPreviewClose.Click += new System.EventHandler(this.buttonPreviewClose_Click);
			// 
			// btnPrinterSetting
			// 
			this.btnPrinterSetting.BackColor = System.Drawing.Color.Transparent;
			this.btnPrinterSetting.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btnPrinterSetting.FlatAppearance.BorderSize = 0;
			this.btnPrinterSetting.Location = new System.Drawing.Point(449, 4);
			this.btnPrinterSetting.Name = "btnPrinterSetting";
			this.btnPrinterSetting.Size = new System.Drawing.Size(55, 25);
			this.btnPrinterSetting.TabIndex = 51;
			this.btnPrinterSetting.Text = "설정";
			this.btnPrinterSetting.UseVisualStyleBackColor = false;
			this.btnPrinterSetting.Click += new System.EventHandler(this.btnPrinterSetting_Click);
			// 
			// comboBoxPrinterList
			// 
			this.comboBoxPrinterList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPrinterList.FormattingEnabled = true;
			this.comboBoxPrinterList.Location = new System.Drawing.Point(148, 7);
			this.comboBoxPrinterList.Name = "comboBoxPrinterList";
			this.comboBoxPrinterList.Size = new System.Drawing.Size(295, 20);
			this.comboBoxPrinterList.TabIndex = 50;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Location = new System.Drawing.Point(101, 11);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(45, 12);
			this.label12.TabIndex = 50;
			this.label12.Text = "프린터:";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Font = new System.Drawing.Font("Gulim", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label11.ForeColor = System.Drawing.Color.FromArgb(208, 208, 191);
			this.label11.Location = new System.Drawing.Point(85, 8);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(18, 19);
			this.label11.TabIndex = 50;
			this.label11.Text = "|";
			// 
			// buttonPrint
			// 
			this.buttonPrint.BackColor = System.Drawing.Color.Transparent;
			this.buttonPrint.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.buttonPrint.FlatAppearance.BorderSize = 0;
			this.buttonPrint.Image = ((System.Drawing.Image)(resources.GetObject("buttonPrint.Image")));
			this.buttonPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonPrint.Location = new System.Drawing.Point(10, 4);
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.Size = new System.Drawing.Size(75, 25);
			this.buttonPrint.TabIndex = 49;
			this.buttonPrint.Text = "인쇄";
			this.buttonPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.buttonPrint.UseVisualStyleBackColor = false;
			this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
			// 
			// panelEx5
			// 
			this.panelEx5.Location = new System.Drawing.Point(3, 38);
			this.panelEx5.Name = "panelEx5";
			this.panelEx5.Size = new System.Drawing.Size(190, 730);
			this.panelEx5.TabIndex = 48;
			// 
			// panelEx6
			// 
			this.panelEx6.BackColor = System.Drawing.SystemColors.ControlLight;
			this.panelEx6.Controls.Add(this.buttonPrintTesting);
			this.panelEx6.Controls.Add(this.labelFrame);
			this.panelEx6.Controls.Add(this.groupBox6);
			this.panelEx6.Controls.Add(this.groupBox5);
			this.panelEx6.Controls.Add(this.groupBox0);
			this.panelEx6.Controls.Add(this.groupBox1);
			this.panelEx6.Controls.Add(this.outlookBarCaption1);
			this.panelEx6.Controls.Add(this.groupBox2);
			this.panelEx6.Location = new System.Drawing.Point(0, 31);
			this.panelEx6.Name = "panelEx6";
			this.panelEx6.Size = new System.Drawing.Size(221, screenHeight);
			this.panelEx6.TabIndex = 49;
			// 
			// labelFrame
			// 
			this.labelFrame.BackColor = System.Drawing.Color.Transparent;
			this.labelFrame.Controls.Add(this.checkBoxLabelFrame);
			this.labelFrame.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelFrame.Location = new System.Drawing.Point(22, 357);
			this.labelFrame.Name = "labelFrame";
			this.labelFrame.Size = new System.Drawing.Size(172, 48);
			this.labelFrame.TabIndex = 56;
			this.labelFrame.TabStop = false;
			this.labelFrame.Text = "칼선";
			// 
			// checkBoxLabelFrame
			// 
			this.checkBoxLabelFrame.AutoSize = true;
			this.checkBoxLabelFrame.Location = new System.Drawing.Point(6, 20);
			this.checkBoxLabelFrame.Name = "checkBoxLabelFrame";
			this.checkBoxLabelFrame.Size = new System.Drawing.Size(76, 16);
			this.checkBoxLabelFrame.TabIndex = 0;
			this.checkBoxLabelFrame.Text = "칼선 인쇄";
			this.checkBoxLabelFrame.UseVisualStyleBackColor = true;
			this.checkBoxLabelFrame.CheckedChanged += new System.EventHandler(this.checkBoxLabelFrame_CheckedChanged);
			// 
			// groupBox6
			// 
			this.groupBox6.BackColor = System.Drawing.Color.Transparent;
			this.groupBox6.Controls.Add(this.scaleNum);
			this.groupBox6.Controls.Add(this.label10);
			this.groupBox6.Controls.Add(this.scaleTrack);
			this.groupBox6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox6.Location = new System.Drawing.Point(22, 30);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(172, 74);
			this.groupBox6.TabIndex = 55;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "확대/축소";
			// 
			// scaleNum
			// 
			this.scaleNum.Location = new System.Drawing.Point(50, 43);
			this.scaleNum.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
			this.scaleNum.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
			this.scaleNum.Name = "scaleNum";
			this.scaleNum.Size = new System.Drawing.Size(50, 21);
			this.scaleNum.TabIndex = 35;
			this.scaleNum.Value = new decimal(new int[] { 100, 0, 0, 0 });
			this.scaleNum.ValueChanged += new System.EventHandler(this.scaleNum_ValueChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(103, 48);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(15, 12);
			this.label10.TabIndex = 17;
			this.label10.Text = "%";
			// 
			// scaleTrack
			// 
			this.scaleTrack.AlwaysContainerMode = false;
			this.scaleTrack.AlwaysSelectOnMouseUp = false;
			this.scaleTrack.DefaultObjectPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.scaleTrack.DisableMouseProcessing = false;
			this.scaleTrack.HighlightMode = (BCGSoft.Controls.Shared.CommandPanelHighlightMode)2;
			this.scaleTrack.Location = new System.Drawing.Point(5, 20);
			this.scaleTrack.Maximum = 200;
			this.scaleTrack.Minimum = 60;
			this.scaleTrack.Name = "scaleTrack";
			this.scaleTrack.ObjectArea = new System.Drawing.Rectangle(0, 0, 155, 17);
			this.scaleTrack.ObjectAreaPadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.scaleTrack.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.scaleTrack.ParentContainer = null;
			this.scaleTrack.PreferredObjectSize = new System.Drawing.Size(18, 18);
			this.scaleTrack.Size = new System.Drawing.Size(155, 17);
			this.scaleTrack.SizeToObjectArea = false;
			this.scaleTrack.TabIndex = 15;
			this.scaleTrack.Text = "scaleTrack";
			this.scaleTrack.Value = 100;
			this.scaleTrack.VisualStyle = (BCGSoft.Visualization.VisualStyle)6;
			this.scaleTrack.ValueChanged += new System.EventHandler(this.scaleTrack_ValueChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.BackColor = System.Drawing.Color.Transparent;
			this.groupBox5.Controls.Add(this.numPrintNum);
			this.groupBox5.Controls.Add(this.checkCollate);
			this.groupBox5.Controls.Add(this.imgCollate);
			this.groupBox5.Controls.Add(this.label8);
			this.groupBox5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox5.Location = new System.Drawing.Point(22, 492);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(172, 142);
			this.groupBox5.TabIndex = 54;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "인쇄 매수";
			// 
			// numPrintNum
			// 
			this.numPrintNum.Location = new System.Drawing.Point(65, 23);
			this.numPrintNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numPrintNum.Name = "numPrintNum";
			this.numPrintNum.Size = new System.Drawing.Size(79, 21);
			this.numPrintNum.TabIndex = 35;
			this.numPrintNum.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.numPrintNum.ValueChanged += new System.EventHandler(this.numPrintNum_ValueChanged);
			// 
			// checkCollate
			// 
			this.checkCollate.AutoSize = true;
			this.checkCollate.Checked = true;
			this.checkCollate.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkCollate.Enabled = true;
			this.checkCollate.Location = new System.Drawing.Point(6, 116);
			this.checkCollate.Name = "checkCollate";
			this.checkCollate.Size = new System.Drawing.Size(110, 16);
			this.checkCollate.TabIndex = 3;
			this.checkCollate.Text = "한 부씩 인쇄(T)";
			this.checkCollate.UseVisualStyleBackColor = true;
			this.checkCollate.CheckedChanged += new System.EventHandler(this.checkCollate_CheckedChanged);
			// 
			// imgCollate
			// 
			this.imgCollate.Enabled = false;
			this.imgCollate.Image = Resources.collate;
			this.imgCollate.Location = new System.Drawing.Point(6, 53);
			this.imgCollate.Name = "imgCollate";
			this.imgCollate.Size = new System.Drawing.Size(110, 55);
			this.imgCollate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.imgCollate.TabIndex = 2;
			this.imgCollate.TabStop = false;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(3, 27);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(60, 12);
			this.label8.TabIndex = 0;
			this.label8.Text = "매수(C) : ";
			// 
			// groupBox0
			// 
			this.groupBox0.BackColor = System.Drawing.Color.Transparent;
			this.groupBox0.Location = new System.Drawing.Point(22, 110);
			this.groupBox0.Name = "groupBox1";
			this.groupBox0.Size = new System.Drawing.Size(172, 53);
			this.groupBox0.TabIndex = 51;
			this.groupBox0.TabStop = false;
			this.groupBox0.Text = "인쇄 시작";
			this.groupBox0.Controls.Add(this.PrintRow);
			this.groupBox0.Controls.Add(this.PrintCol);
			this.groupBox0.Controls.Add(this.label0_Col);
			this.groupBox0.Controls.Add(this.label0_Row);
			// 
			// PrintRow
			// 
			this.PrintRow.Location = new System.Drawing.Point(25, 23);
			this.PrintRow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.PrintRow.Name = "Row";
			this.PrintRow.Size = new System.Drawing.Size(40, 21);
			this.PrintRow.TabIndex = 35;
			this.PrintRow.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.PrintRow.ValueChanged += new System.EventHandler(this.PrintStartRow_ValueChanged);
			// 
			// PrintCol
			// 
			this.PrintCol.Location = new System.Drawing.Point(100, 23);
			this.PrintCol.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.PrintCol.Name = "Row";
			this.PrintCol.Size = new System.Drawing.Size(40, 21);
			this.PrintCol.TabIndex = 35;
			this.PrintCol.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.PrintCol.ValueChanged += new System.EventHandler(this.PrintStartCol_ValueChanged);
			// 
			// label0_Row
			// 
			this.label0_Row.AutoSize = true;
			this.label0_Row.Location = new System.Drawing.Point(3, 27);
			this.label0_Row.Name = "label0_Row";
			this.label0_Row.Size = new System.Drawing.Size(16, 12);
			this.label0_Row.TabIndex = 0;
			this.label0_Row.Text = "row";
			// 
			// label0_Col
			// 
			this.label0_Col.AutoSize = true;
			this.label0_Col.Location = new System.Drawing.Point(80, 27);
			this.label0_Col.Name = "label0_Col";
			this.label0_Col.Size = new System.Drawing.Size(16, 12);
			this.label0_Col.TabIndex = 0;
			this.label0_Col.Text = "col";
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.panelEx1);
			this.groupBox1.Controls.Add(this.maxPaperNum);
			this.groupBox1.Controls.Add(this.minPaperNum);
			this.groupBox1.Controls.Add(this.maxLabelNum);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.minLabelNum);
			this.groupBox1.Controls.Add(this.radioPerPaper);
			this.groupBox1.Controls.Add(this.radioLabelSel);
			this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox1.Location = new System.Drawing.Point(22, 170);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(172, 183);
			this.groupBox1.TabIndex = 51;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "인쇄 단위";
			// 
			// panelEx1
			// 
			this.panelEx1.Controls.Add(this.radioPaperSel);
			this.panelEx1.Controls.Add(this.radioPaperAll);
			this.panelEx1.Controls.Add(this.radioPaperCur);
			this.panelEx1.Location = new System.Drawing.Point(18, 84);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(128, 64);
			this.panelEx1.TabIndex = 37;
			// 
			// radioPaperSel
			// 
			this.radioPaperSel.AutoSize = true;
			this.radioPaperSel.Location = new System.Drawing.Point(5, 47);
			this.radioPaperSel.Name = "radioPaperSel";
			this.radioPaperSel.Size = new System.Drawing.Size(99, 16);
			this.radioPaperSel.TabIndex = 4;
			this.radioPaperSel.Text = "인쇄범위 지정";
			this.radioPaperSel.UseVisualStyleBackColor = true;
			// 
			// radioPaperAll
			// 
			this.radioPaperAll.AutoSize = true;
			this.radioPaperAll.Checked = true;
			this.radioPaperAll.Location = new System.Drawing.Point(5, 3);
			this.radioPaperAll.Name = "radioPaperAll";
			this.radioPaperAll.Size = new System.Drawing.Size(105, 16);
			this.radioPaperAll.TabIndex = 2;
			this.radioPaperAll.TabStop = true;
			this.radioPaperAll.Text = "모든 페이지(A)";
			this.radioPaperAll.UseVisualStyleBackColor = true;
			// 
			// radioPaperCur
			// 
			this.radioPaperCur.AutoSize = true;
			this.radioPaperCur.Location = new System.Drawing.Point(5, 25);
			this.radioPaperCur.Name = "radioPaperCur";
			this.radioPaperCur.Size = new System.Drawing.Size(87, 16);
			this.radioPaperCur.TabIndex = 3;
			this.radioPaperCur.Text = "현재 페이지";
			this.radioPaperCur.UseVisualStyleBackColor = true;
			// 
			// maxPaperNum
			// 
			this.maxPaperNum.Location = new System.Drawing.Point(107, 153);
			this.maxPaperNum.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
			this.maxPaperNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.maxPaperNum.Name = "maxPaperNum";
			this.maxPaperNum.Size = new System.Drawing.Size(45, 21);
			this.maxPaperNum.TabIndex = 36;
			this.maxPaperNum.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.maxPaperNum.ValueChanged += new System.EventHandler(this.maxPaperNum_ValueChanged);
			// 
			// minPaperNum
			// 
			this.minPaperNum.Location = new System.Drawing.Point(44, 153);
			this.minPaperNum.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
			this.minPaperNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.minPaperNum.Name = "minPaperNum";
			this.minPaperNum.Size = new System.Drawing.Size(45, 21);
			this.minPaperNum.TabIndex = 35;
			this.minPaperNum.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// maxLabelNum
			// 
			this.maxLabelNum.Location = new System.Drawing.Point(85, 39);
			this.maxLabelNum.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
			this.maxLabelNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.maxLabelNum.Name = "maxLabelNum";
			this.maxLabelNum.Size = new System.Drawing.Size(45, 21);
			this.maxLabelNum.TabIndex = 34;
			this.maxLabelNum.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.maxLabelNum.ValueChanged += new System.EventHandler(this.maxLabelNum_ValueChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(71, 43);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(11, 12);
			this.label4.TabIndex = 10;
			this.label4.Text = "-";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(92, 158);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(11, 12);
			this.label2.TabIndex = 6;
			this.label2.Text = "-";
			// 
			// minLabelNum
			// 
			this.minLabelNum.Location = new System.Drawing.Point(24, 38);
			this.minLabelNum.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
			this.minLabelNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.minLabelNum.Name = "minLabelNum";
			this.minLabelNum.Size = new System.Drawing.Size(45, 21);
			this.minLabelNum.TabIndex = 33;
			this.minLabelNum.Value = new decimal(new int[] { 1, 0, 0, 0 });
			this.minLabelNum.ValueChanged += new System.EventHandler(this.minLabelNum_ValueChanged);
			// 
			// radioPerPaper
			// 
			this.radioPerPaper.AutoSize = true;
			this.radioPerPaper.Location = new System.Drawing.Point(6, 65);
			this.radioPerPaper.Name = "radioPerPaper";
			this.radioPerPaper.Size = new System.Drawing.Size(71, 16);
			this.radioPerPaper.TabIndex = 1;
			this.radioPerPaper.Text = "용지단위";
			this.radioPerPaper.UseVisualStyleBackColor = true;
			this.radioPerPaper.CheckedChanged += new System.EventHandler(this.radioPerPaper_CheckedChanged);
			// 
			// radioLabelSel
			// 
			this.radioLabelSel.AutoSize = true;
			this.radioLabelSel.Checked = true;
			this.radioLabelSel.Location = new System.Drawing.Point(6, 20);
			this.radioLabelSel.Name = "radioLabelSel";
			this.radioLabelSel.Size = new System.Drawing.Size(105, 16);
			this.radioLabelSel.TabIndex = 0;
			this.radioLabelSel.TabStop = true;
			this.radioLabelSel.Text = "라벨단위(범위)";
			this.radioLabelSel.UseVisualStyleBackColor = true;
			this.radioLabelSel.CheckedChanged += new System.EventHandler(this.radioLabelSel_CheckedChanged);
			// 
			// outlookBarCaption1
			// 
			this.outlookBarCaption1.AutoWidth = true;
			this.outlookBarCaption1.IsSeparator = false;
			this.outlookBarCaption1.IsStandardCaption = false;
			this.outlookBarCaption1.Location = new System.Drawing.Point(0, -1);
			this.outlookBarCaption1.Name = "outlookBarCaption1";
			this.outlookBarCaption1.Size = new System.Drawing.Size(221, 20);
			this.outlookBarCaption1.TabIndex = 50;
			this.outlookBarCaption1.Text = "인쇄 설정";
			this.outlookBarCaption1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.Transparent;
			this.groupBox2.Controls.Add(this.numMarginLeft);
			this.groupBox2.Controls.Add(this.numMarginTop);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox2.Location = new System.Drawing.Point(22, 411);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(172, 75);
			this.groupBox2.TabIndex = 50;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "여백조정(단위:mm)";
			// 
			// numMarginLeft
			// 
			this.numMarginLeft.DecimalPlaces = 1;
			this.numMarginLeft.Location = new System.Drawing.Point(50, 49);
			this.numMarginLeft.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
			this.numMarginLeft.Name = "numMarginLeft";
			this.numMarginLeft.Size = new System.Drawing.Size(50, 21);
			this.numMarginLeft.TabIndex = 36;
			this.numMarginLeft.ValueChanged += new System.EventHandler(this.numMarginLeft_ValueChanged);
			// 
			// numMarginTop
			// 
			this.numMarginTop.DecimalPlaces = 1;
			this.numMarginTop.Location = new System.Drawing.Point(50, 22);
			this.numMarginTop.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
			this.numMarginTop.Name = "numMarginTop";
			this.numMarginTop.Size = new System.Drawing.Size(50, 21);
			this.numMarginTop.TabIndex = 35;
			this.numMarginTop.ValueChanged += new System.EventHandler(this.numMarginTop_ValueChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(4, 52);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 12);
			this.label3.TabIndex = 2;
			this.label3.Text = "왼쪽 : ";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(4, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "위쪽 : ";
			// 
			// panelPreview
			// 
			this.panelPreview.AutoScroll = true;
			this.panelPreview.BackColor = System.Drawing.Color.White;
			this.panelPreview.Location = new System.Drawing.Point(0, 0);
			this.panelPreview.Name = "panelPreview";
			this.panelPreview.TabIndex = 50;
			this.panelPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPreview_Paint);
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.panel1.Controls.Add(this.panelPreview);
			this.panel1.Location = new System.Drawing.Point(this.panelEx6.Width, this.panelEx4.Height);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(screenWidth - this.panelEx6.Width, screenHeight - this.panelEx4.Height - this.panelEx2.Height);
			this.panel1.TabIndex = 0;
			// 
			// buttonPrintTesting
			// 
			this.buttonPrintTesting.Location = new System.Drawing.Point(22, 641);
			this.buttonPrintTesting.Name = "buttonPrintTesting";
			this.buttonPrintTesting.Size = new System.Drawing.Size(171, 32);
			this.buttonPrintTesting.TabIndex = 36;
			this.buttonPrintTesting.Text = "여백 조정 시험 인쇄";
			this.buttonPrintTesting.UseVisualStyleBackColor = true;
			this.buttonPrintTesting.Click += new System.EventHandler(this.buttonPrintTesting_Click);
			// 
			// PrintPreviewView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ClientSize = new System.Drawing.Size(screenWidth, screenHeight);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panelEx6);
			this.Controls.Add(this.panelEx2);
			this.Controls.Add(this.panelEx4);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PrintPreviewView";
			this.ShowInTaskbar = false;
			this.Text = "인쇄";
			this.Deactivate += new System.EventHandler(this.PrintPreviewView_Deactivate);
			this.Load += new System.EventHandler(this.OnLoadForm);
			this.Activated += new System.EventHandler(this.PrintPreviewView_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
			this.panelEx3.ResumeLayout(false);
			this.panelEx2.ResumeLayout(false);
			this.panelEx2.PerformLayout();
			this.panelEx4.ResumeLayout(false);
			this.panelEx4.PerformLayout();
			this.panelEx6.ResumeLayout(false);
			this.labelFrame.ResumeLayout(false);
			this.labelFrame.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.scaleNum)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPrintNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PrintRow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PrintCol)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgCollate)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.panelEx1.ResumeLayout(false);
			this.panelEx1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.maxPaperNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.minPaperNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.maxLabelNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.minLabelNum)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numMarginLeft)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numMarginTop)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
