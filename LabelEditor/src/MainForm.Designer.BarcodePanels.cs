using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LabelEditor.UiClass;
namespace LabelEditor
{
    partial class MainForm
    {
        private void InitializeComponentPart8()
        {
            panelPropTable.numericUpDownCol.ValueChanged += new System.EventHandler(this.panelPropTable_Validated);
            panelPropTable.numericUpDownHeight.ValueChanged += new System.EventHandler(this.panelPropTable_Validated);
            panelPropTable.numericUpDownWidth.ValueChanged += new System.EventHandler(this.panelPropTable_Validated);
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Location = new System.Drawing.Point(153, 114);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(27, 12);
            this.label31.TabIndex = 20;
            this.label31.Text = "mm";
            this.numericStrokeWidth2.DecimalPlaces = 2;
            this.numericStrokeWidth2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericStrokeWidth2.Location = new System.Drawing.Point(101, 108);
            this.numericStrokeWidth2.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericStrokeWidth2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericStrokeWidth2.Name = "numericStrokeWidth2";
            this.numericStrokeWidth2.Size = new System.Drawing.Size(51, 21);
            this.numericStrokeWidth2.TabIndex = 19;
            this.numericStrokeWidth2.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericStrokeWidth2.ValueChanged += new System.EventHandler(this.numericStrokeWidth_ValueChanged);
            this.comboBoxStrokeWidth2.FormattingEnabled = true;
            this.comboBoxStrokeWidth2.Location = new System.Drawing.Point(0, 109);
            this.comboBoxStrokeWidth2.Name = "comboBoxStrokeWidth2";
            this.comboBoxStrokeWidth2.Size = new System.Drawing.Size(95, 20);
            this.comboBoxStrokeWidth2.TabIndex = 18;
            this.comboBoxStrokeWidth2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxStrokeWidth2_DrawItem);
            this.comboBoxStrokeWidth2.SelectedIndexChanged += new System.EventHandler(this.comboBoxStrokeWidth2_SelectedIndexChanged);
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Location = new System.Drawing.Point(0, 94);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(45, 12);
            this.label32.TabIndex = 17;
            this.label32.Text = "선 두께";
            this.comboBoxStrokeShape2.FormattingEnabled = true;
            this.comboBoxStrokeShape2.Location = new System.Drawing.Point(0, 62);
            this.comboBoxStrokeShape2.Name = "comboBoxStrokeShape2";
            this.comboBoxStrokeShape2.Size = new System.Drawing.Size(180, 20);
            this.comboBoxStrokeShape2.TabIndex = 16;
            this.comboBoxStrokeShape2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxStrokeShape2_DrawItem);
            this.comboBoxStrokeShape2.SelectedIndexChanged += new System.EventHandler(this.comboBoxStrokeShape_SelectedIndexChanged);
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Location = new System.Drawing.Point(0, 47);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(45, 12);
            this.label33.TabIndex = 15;
            this.label33.Text = "선 종류";
            this.comboBoxFillShape2.FormattingEnabled = true;
            this.comboBoxFillShape2.ItemHeight = 12;
            this.comboBoxFillShape2.Location = new System.Drawing.Point(0, 15);
            this.comboBoxFillShape2.Name = "comboBoxFillShape2";
            this.comboBoxFillShape2.Size = new System.Drawing.Size(180, 20);
            this.comboBoxFillShape2.TabIndex = 14;
            this.comboBoxFillShape2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBoxFillShape2_DrawItem);
            this.comboBoxFillShape2.SelectedIndexChanged += new System.EventHandler(this.comboBoxFillShape2_SelectedIndexChanged);
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Location = new System.Drawing.Point(0, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(69, 12);
            this.label34.TabIndex = 13;
            this.label34.Text = "채우기 무늬";
            // 
            // panelPropGrad
            // 
            this.panelPropGrad.Controls.Add(this.comboBoxGradDirect);
            this.panelPropGrad.Controls.Add(this.label37);
            this.panelPropGrad.Location = new System.Drawing.Point(625, 213);
            this.panelPropGrad.Name = "panelPropGrad";
            this.panelPropGrad.Size = new System.Drawing.Size(180, 52);
            this.panelPropGrad.TabIndex = 58;
            // 
            // comboBoxGradDirect
            // 
            this.comboBoxGradDirect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGradDirect.FormattingEnabled = true;
            this.comboBoxGradDirect.Items.AddRange(new object[] {
            "왼쪽에서 오른쪽",
            "오른쪽에서 왼쪽",
            "위에서 아래쪽",
            "아래에서 위쪽"});
            this.comboBoxGradDirect.Location = new System.Drawing.Point(0, 22);
            this.comboBoxGradDirect.Name = "comboBoxGradDirect";
            this.comboBoxGradDirect.Size = new System.Drawing.Size(177, 20);
            this.comboBoxGradDirect.TabIndex = 17;
            this.comboBoxGradDirect.SelectedIndexChanged += new System.EventHandler(this.comboBoxGradDirect_SelectedIndexChanged);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Location = new System.Drawing.Point(0, 7);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(29, 12);
            this.label37.TabIndex = 16;
            this.label37.Text = "방향";
            // 
            // panelPropImage
            // 
            this.panelPropImage.Location = new System.Drawing.Point(245, 242);
            this.panelPropImage.Name = "panelPropImage";
            this.panelPropImage.Size = new System.Drawing.Size(180, 110);
            this.panelPropImage.TabIndex = 59;
            this.panelPropImage.eventOnUpdate += new PanelImageProp.OnUpdate(this.OnImagePanelPropUpdated);
            // 
            // panelPropPostBarcode
            // 
            this.panelPropPostBarcode.Controls.Add(this.radioButtonPostBarcode1);
            this.panelPropPostBarcode.Controls.Add(this.textBoxPostBarcodeText);
            this.panelPropPostBarcode.Controls.Add(this.radioButtonPostBarcode2);
            this.panelPropPostBarcode.Controls.Add(this.comboBoxPostBarcodeField);
            this.panelPropPostBarcode.Location = new System.Drawing.Point(626, 99);
            this.panelPropPostBarcode.Name = "panelPropPostBarcode";
            this.panelPropPostBarcode.Size = new System.Drawing.Size(180, 101);
            this.panelPropPostBarcode.TabIndex = 66;
            // 
            // radioButtonPostBarcode1
            // 
            this.radioButtonPostBarcode1.AutoSize = true;
            this.radioButtonPostBarcode1.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonPostBarcode1.Enabled = false;
            this.radioButtonPostBarcode1.Location = new System.Drawing.Point(0, 0);
            this.radioButtonPostBarcode1.Name = "radioButtonPostBarcode1";
            this.radioButtonPostBarcode1.Size = new System.Drawing.Size(115, 16);
            this.radioButtonPostBarcode1.TabIndex = 4;
            this.radioButtonPostBarcode1.Text = "데이터 필드 연결";
            this.radioButtonPostBarcode1.UseVisualStyleBackColor = false;
            this.radioButtonPostBarcode1.CheckedChanged += new System.EventHandler(this.radioButtonPostBarcode1_CheckedChanged);
            // 
            // textBoxPostBarcodeText
            // 
            this.textBoxPostBarcodeText.Location = new System.Drawing.Point(0, 72);
            this.textBoxPostBarcodeText.MaxLength = 6;
            this.textBoxPostBarcodeText.Name = "textBoxPostBarcodeText";
            this.textBoxPostBarcodeText.Size = new System.Drawing.Size(180, 21);
            this.textBoxPostBarcodeText.TabIndex = 3;
            this.textBoxPostBarcodeText.TextChanged += new System.EventHandler(this.textBoxPostBarcodeText_TextChanged);
            // 
            // radioButtonPostBarcode2
            // 
            this.radioButtonPostBarcode2.AutoSize = true;
            this.radioButtonPostBarcode2.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonPostBarcode2.Checked = true;
            this.radioButtonPostBarcode2.Location = new System.Drawing.Point(0, 53);
            this.radioButtonPostBarcode2.Name = "radioButtonPostBarcode2";
            this.radioButtonPostBarcode2.Size = new System.Drawing.Size(143, 16);
            this.radioButtonPostBarcode2.TabIndex = 2;
            this.radioButtonPostBarcode2.TabStop = true;
            this.radioButtonPostBarcode2.Text = "직접 입력 ('-'는 제외)";
            this.radioButtonPostBarcode2.UseVisualStyleBackColor = false;
            this.radioButtonPostBarcode2.CheckedChanged += new System.EventHandler(this.radioButtonPostBarcode1_CheckedChanged);
            // 
            // comboBoxPostBarcodeField
            // 
            this.comboBoxPostBarcodeField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPostBarcodeField.Enabled = false;
            this.comboBoxPostBarcodeField.FormattingEnabled = true;
            this.comboBoxPostBarcodeField.Location = new System.Drawing.Point(0, 19);
            this.comboBoxPostBarcodeField.Name = "comboBoxPostBarcodeField";
            this.comboBoxPostBarcodeField.Size = new System.Drawing.Size(180, 20);
            this.comboBoxPostBarcodeField.TabIndex = 1;
            this.comboBoxPostBarcodeField.SelectedIndexChanged += new System.EventHandler(this.comboBoxPostBarcodeField_SelectedIndexChanged);
            // 
            // panelPropBarcode
            // 
            this.panelPropBarcode.Controls.Add(this.buttonBarcodeFont);
            this.panelPropBarcode.Controls.Add(this.checkBoxBarcodeText);
            this.panelPropBarcode.Controls.Add(this.groupBoxBarcode2);
            this.panelPropBarcode.Controls.Add(this.groupBoxBarcode1);
            this.panelPropBarcode.Location = new System.Drawing.Point(245, 361);
            this.panelPropBarcode.Name = "panelPropBarcode";
            this.panelPropBarcode.Size = new System.Drawing.Size(180, 275);
            this.panelPropBarcode.TabIndex = 67;
            // 
            // buttonBarcodeFont
            // 
            this.buttonBarcodeFont.Location = new System.Drawing.Point(102, 248);
            this.buttonBarcodeFont.Name = "buttonBarcodeFont";
            this.buttonBarcodeFont.Size = new System.Drawing.Size(78, 23);
            this.buttonBarcodeFont.TabIndex = 6;
            this.buttonBarcodeFont.Text = "글꼴 설정...";
            this.buttonBarcodeFont.UseVisualStyleBackColor = true;
            this.buttonBarcodeFont.Click += new System.EventHandler(this.buttonBarcodeFont_Click);
            // 
            // checkBoxBarcodeText
            // 
            this.checkBoxBarcodeText.AutoSize = true;
            this.checkBoxBarcodeText.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxBarcodeText.Location = new System.Drawing.Point(7, 252);
            this.checkBoxBarcodeText.Name = "checkBoxBarcodeText";
            this.checkBoxBarcodeText.Size = new System.Drawing.Size(76, 16);
            this.checkBoxBarcodeText.TabIndex = 1;
            this.checkBoxBarcodeText.Text = "문자 표시";
            this.checkBoxBarcodeText.UseVisualStyleBackColor = false;
            this.checkBoxBarcodeText.CheckedChanged += new System.EventHandler(this.checkBoxBarcodeText_CheckedChanged);
            // 
            // groupBoxBarcode2
            // 
            this.groupBoxBarcode2.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxBarcode2.Controls.Add(this.comboBoxBarcodeSerial);
            this.groupBoxBarcode2.Controls.Add(this.radioButtonBarcode3);
            this.groupBoxBarcode2.Controls.Add(this.comboBoxBarcodeField);
            this.groupBoxBarcode2.Controls.Add(this.radioButtonBarcode2);
            this.groupBoxBarcode2.Controls.Add(this.radioButtonBarcode1);
            this.groupBoxBarcode2.Controls.Add(this.textBoxBarcodeText);
            this.groupBoxBarcode2.Location = new System.Drawing.Point(0, 84);
            this.groupBoxBarcode2.Name = "groupBoxBarcode2";
            this.groupBoxBarcode2.Size = new System.Drawing.Size(180, 160);
            this.groupBoxBarcode2.TabIndex = 2;
            this.groupBoxBarcode2.TabStop = false;
            this.groupBoxBarcode2.Text = "입력 목록";
            // 
            // comboBoxBarcodeSerial
            // 
            this.comboBoxBarcodeSerial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBarcodeSerial.Enabled = false;
            this.comboBoxBarcodeSerial.FormattingEnabled = true;
            this.comboBoxBarcodeSerial.Location = new System.Drawing.Point(6, 128);
            this.comboBoxBarcodeSerial.Name = "comboBoxBarcodeSerial";
            this.comboBoxBarcodeSerial.Size = new System.Drawing.Size(168, 20);
            this.comboBoxBarcodeSerial.TabIndex = 3;
            this.comboBoxBarcodeSerial.SelectedIndexChanged += new System.EventHandler(this.comboBoxBarcodeSerial_SelectedIndexChanged);
            // 
            // radioButtonBarcode3
            // 
            this.radioButtonBarcode3.AutoSize = true;
            this.radioButtonBarcode3.Location = new System.Drawing.Point(6, 110);
            this.radioButtonBarcode3.Name = "radioButtonBarcode3";
            this.radioButtonBarcode3.Size = new System.Drawing.Size(99, 16);
            this.radioButtonBarcode3.TabIndex = 2;
            this.radioButtonBarcode3.Text = "일련번호 연결";
            this.radioButtonBarcode3.UseVisualStyleBackColor = true;
            this.radioButtonBarcode3.CheckedChanged += new System.EventHandler(this.radioButtonBarcode_CheckedChanged);
            // 
            // comboBoxBarcodeField
            // 
            this.comboBoxBarcodeField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBarcodeField.Enabled = false;
            this.comboBoxBarcodeField.FormattingEnabled = true;
            this.comboBoxBarcodeField.Location = new System.Drawing.Point(6, 83);
            this.comboBoxBarcodeField.Name = "comboBoxBarcodeField";
            this.comboBoxBarcodeField.Size = new System.Drawing.Size(168, 20);
            this.comboBoxBarcodeField.TabIndex = 3;
            this.comboBoxBarcodeField.SelectedIndexChanged += new System.EventHandler(this.comboBoxBarcodeField_SelectedIndexChanged);
            // 
            // radioButtonBarcode2
            // 
            this.radioButtonBarcode2.AutoSize = true;
            this.radioButtonBarcode2.Location = new System.Drawing.Point(6, 65);
            this.radioButtonBarcode2.Name = "radioButtonBarcode2";
            this.radioButtonBarcode2.Size = new System.Drawing.Size(75, 16);
            this.radioButtonBarcode2.TabIndex = 2;
            this.radioButtonBarcode2.Text = "필드 연결";
            this.radioButtonBarcode2.UseVisualStyleBackColor = true;
            this.radioButtonBarcode2.CheckedChanged += new System.EventHandler(this.radioButtonBarcode_CheckedChanged);
            // 
            // radioButtonBarcode1
            // 
            this.radioButtonBarcode1.AutoSize = true;
            this.radioButtonBarcode1.Checked = true;
            this.radioButtonBarcode1.Location = new System.Drawing.Point(6, 20);
            this.radioButtonBarcode1.Name = "radioButtonBarcode1";
            this.radioButtonBarcode1.Size = new System.Drawing.Size(75, 16);
            this.radioButtonBarcode1.TabIndex = 2;
            this.radioButtonBarcode1.TabStop = true;
            this.radioButtonBarcode1.Text = "직접 입력";
            this.radioButtonBarcode1.UseVisualStyleBackColor = true;
            this.radioButtonBarcode1.CheckedChanged += new System.EventHandler(this.radioButtonBarcode_CheckedChanged);
            // 
            // textBoxBarcodeText
            // 
            this.textBoxBarcodeText.Location = new System.Drawing.Point(6, 38);
            this.textBoxBarcodeText.Name = "textBoxBarcodeText";
            this.textBoxBarcodeText.Size = new System.Drawing.Size(168, 21);
            this.textBoxBarcodeText.TabIndex = 1;
            this.textBoxBarcodeText.TextChanged += new System.EventHandler(this.textBoxBarcodeText_TextChanged);
            // 
            // groupBoxBarcode1
            // 
            this.groupBoxBarcode1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxBarcode1.Controls.Add(this.checkBoxBarcodeLine);
            this.groupBoxBarcode1.Controls.Add(this.comboBoxBarcodeType);
            this.groupBoxBarcode1.Controls.Add(this.label39);
            this.groupBoxBarcode1.Location = new System.Drawing.Point(0, 0);
            this.groupBoxBarcode1.Name = "groupBoxBarcode1";
            this.groupBoxBarcode1.Size = new System.Drawing.Size(180, 78);
            this.groupBoxBarcode1.TabIndex = 0;
            this.groupBoxBarcode1.TabStop = false;
            this.groupBoxBarcode1.Text = "바코드 속성";
            // 
            // checkBoxBarcodeLine
            // 
            this.checkBoxBarcodeLine.AutoSize = true;
            this.checkBoxBarcodeLine.Location = new System.Drawing.Point(8, 58);
            this.checkBoxBarcodeLine.Name = "checkBoxBarcodeLine";
            this.checkBoxBarcodeLine.Size = new System.Drawing.Size(110, 16);
            this.checkBoxBarcodeLine.TabIndex = 2;
            this.checkBoxBarcodeLine.Text = "시작-끝 선 표시";
            this.checkBoxBarcodeLine.UseVisualStyleBackColor = true;
            this.checkBoxBarcodeLine.CheckedChanged += new System.EventHandler(this.checkBoxBarcodeLine_CheckedChanged);
            // 
            // comboBoxBarcodeType
            // 
            this.comboBoxBarcodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBarcodeType.FormattingEnabled = true;
            this.comboBoxBarcodeType.Location = new System.Drawing.Point(8, 32);
            this.comboBoxBarcodeType.Name = "comboBoxBarcodeType";
            this.comboBoxBarcodeType.Size = new System.Drawing.Size(166, 20);
            this.comboBoxBarcodeType.TabIndex = 1;
            this.comboBoxBarcodeType.SelectedIndexChanged += new System.EventHandler(this.comboBoxBarcodeType_SelectedIndexChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 17);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(29, 12);
            this.label39.TabIndex = 0;
            this.label39.Text = "종류";
            // 
            // panelEmpty
            // 
            this.panelEmpty.Controls.Add(this.label7);
            this.panelEmpty.Location = new System.Drawing.Point(245, 318);
            this.panelEmpty.Name = "panelEmpty";
            this.panelEmpty.Size = new System.Drawing.Size(180, 30);
            this.panelEmpty.TabIndex = 75;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(3, 2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(174, 27);
            this.label7.TabIndex = 0;
            this.label7.Text = "아이템을 선택해주세요.";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 666);
            this.ContextMenuStrip = this.contextMenuStripMain;
            this.Controls.Add(this.statusBarControl);
            this.Controls.Add(this.dockingPanePreview);
            this.Controls.Add(this.panelEmpty);
            this.Controls.Add(this.panelPropPostBarcode);
            this.Controls.Add(this.panelPropSerial);
            this.Controls.Add(this.panelPropBarcode);
            this.Controls.Add(this.panelPropText);
            this.Controls.Add(this.panelPropWordArt);
            this.Controls.Add(this.panelPropGrad);
            this.Controls.Add(this.panelPropImage);
            this.Controls.Add(this.panelPropRect);
            this.Controls.Add(this.panelPropLine);
            this.Controls.Add(this.panelPropField);
            this.Controls.Add(this.panelPropEllipse);
            this.Controls.Add(this.panelPropTable);
            this.Controls.Add(this.dockingPaneEdit);
            this.DoubleBuffered = true;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "MainForm";
            this.Text = "좋은라벨";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.Load += new System.EventHandler(this.OnLoadForm);
            this.ClientSizeChanged += new System.EventHandler(this.MainForm_Resize);
            this.SizeChanged += new System.EventHandler(this.MainForm_Resize);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.commandBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockingPanePreview.ResumeLayout(false);
            this.panelPreview.ResumeLayout(false);
            this.dockingPaneEdit.ResumeLayout(false);
            this.panelInfo.ResumeLayout(false);
            this.panelColor.ResumeLayout(false);
            this.panelColor.PerformLayout();
            this.panelLocationInfo.ResumeLayout(false);
            this.panelLocationInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panelArrange.ResumeLayout(false);
            this.panelArrange.PerformLayout();
            this.contextMenuStripMain.ResumeLayout(false);
            this.panelPropText.ResumeLayout(false);
            this.panelPropText.PerformLayout();
            this.panelPropWordArt.ResumeLayout(false);
            this.panelPropWordArt.PerformLayout();
            this.panelPropSerial.ResumeLayout(false);
            this.panelPropSerial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSerialInc)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSerialLength)).EndInit();
            this.panelPropField.ResumeLayout(false);
            this.panelPropField.PerformLayout();
            this.panelPropLine.ResumeLayout(false);
            this.panelPropLine.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericStrokeWidth3)).EndInit();
            this.panelPropRect.ResumeLayout(false);
            this.panelPropRect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericRectRound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericStrokeWidth)).EndInit();
            this.panelPropEllipse.ResumeLayout(false);
            this.panelPropEllipse.PerformLayout();
            this.panelPropTable.ResumeLayout(false);
            this.panelPropTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericStrokeWidth2)).EndInit();
            this.panelPropGrad.ResumeLayout(false);
            this.panelPropGrad.PerformLayout();
            this.panelPropImage.ResumeLayout(false);
            this.panelPropPostBarcode.ResumeLayout(false);
            this.panelPropPostBarcode.PerformLayout();
            this.panelPropBarcode.ResumeLayout(false);
            this.panelPropBarcode.PerformLayout();
            this.groupBoxBarcode2.ResumeLayout(false);
            this.groupBoxBarcode2.PerformLayout();
            this.groupBoxBarcode1.ResumeLayout(false);
            this.groupBoxBarcode1.PerformLayout();
            this.panelEmpty.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }




}
