/*
 * Renders a barcode into a cached image and paints it as a label item, using the Neodynamic
 * BarcodeProfessional library. GenerateBarcode reads code, symbology, the two display flags and
 * font, sizes the barcode to the item's Width and Height, then stores the result in imgBarcode and
 * records success or failure in errorCode. DrawItem only reads that cache: it draws the image at
 * an offset, rotated a quarter turn when LandScape is set, or a red message in the settings'
 * language when generation failed or has not yet run. GenerateBarcode must therefore be called
 * after any change to the barcode properties and before drawing. Clone copies both the properties
 * and the cache.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Neodynamic.WinControls.BarcodeProfessional;


namespace LabelEditor.ItemClass
{
	public class ItemBarcode : ItemBase , ICloneable
	{
		//생성 이미지
		private Image imgBarcode = null;

		//코드 값
		public string code
		{
			get; set;
		}

		//바코드 타입
		public string symbology
		{
			get; set;
		}

		//입력단 기호 표시 여부
		public bool displayStartStopChar
		{
			get; set;
		}

		//바코드 내부글장 표시 여부
		public bool displayCode
		{
			get; set;
		}

		//바코드 폰트 설정
		public Font font
		{
			get; set;
		}

		//입력값이 표시 화면보다 넘어갔을 경우 생성 실패 여부
		private bool errorCode = false;

        LabelEditor.Properties.Settings setting = new LabelEditor.Properties.Settings();
        private System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("LabelEditor.Language", System.Reflection.Assembly.GetExecutingAssembly());
        System.Globalization.CultureInfo koCulture = new System.Globalization.CultureInfo("ko-KR");
        System.Globalization.CultureInfo enCulture = new System.Globalization.CultureInfo("en-US");
        System.Globalization.CultureInfo zhCulture = new System.Globalization.CultureInfo("zh-CN");

        /// <summary>
        /// 40 x 20 mm goes through the int overload of MilliToPixel, which truncates: 40 * 3.937 =
        /// 157.48 gives 157 and 20 * 3.937 = 78.74 gives 78, so a new item is 157 x 78 px. With
        /// code empty, GenerateBarcode fails at code[0] and the item shows the message.
        /// </summary>
        public ItemBarcode()
		{
			this.FillColor = Color.White;
			this.Size = CoordSystem.MilliToPixel(new System.Drawing.Size(40, 20));
			this.code = "";
		}

		//바코드 생성
		public void GenerateBarcode()
		{

			// Any exception sets errorCode instead of leaving the method. This covers an empty or
			// null code, a supplement split on a code that is too short, and input the library
			// rejects. A failure does not clear imgBarcode, but DrawItem tests errorCode first.
			try
			{
				//칸 영역 무시용
				Rectangle boundRectExceptBorder = new Rectangle(0, 0, Width, Height);

                // These are static properties of the library type, so they are set before the
                // instance is created.
                Neodynamic.WinControls.BarcodeProfessional.BarcodeProfessional.LicenseOwner = "YOUR_LICENSE_OWNER";
                Neodynamic.WinControls.BarcodeProfessional.BarcodeProfessional.LicenseKey = "YOUR_LICENSE_KEY";

                Neodynamic.WinControls.BarcodeProfessional.BarcodeProfessional barcode = new Neodynamic.WinControls.BarcodeProfessional.BarcodeProfessional();

				barcode.Font = font;
				// Stays off for every symbology except POSTNET, which turns it on below.
				barcode.AddChecksum = false;

				string sCode = code;


				//사용자 추가 기능으로 앞에 괄호로 사용자 표시가 있을 경우 앞의 문자열을 제거 함
				if(code[0] == '{')
				{
					// Drops a leading tag through its closing bracket: "{A}12345" encodes as
					// "12345". If the closing bracket is missing, IndexOf returns -1, so the start
					// index is 0 and the whole code, bracket included, is kept.
					sCode = code.Substring(code.IndexOf('}') + 1);
				}
				else if(code[0] == '[')
				{
					sCode = code.Substring(code.IndexOf(']') + 1);
				}

				barcode.Code = sCode;

				//바코드 타입에 맞게 설정한다
				if(symbology.Equals("CODE 39"))
				{
					// Names must match exactly, case included. A name not in this chain leaves
					// Symbology as the library set it, and the code is still encoded.
					barcode.Symbology = Symbology.Code39;
				}
				else if(symbology.Equals("2/5 Industrial"))
				{
					barcode.Symbology = Symbology.Industrial2of5;
				}
				else if(symbology.Equals("2/5 Interleaved(ITF)"))
				{
					barcode.Symbology = Symbology.Interleaved2of5;
				}
				else if(symbology.Equals("Codabar"))
				{
					barcode.Symbology = Symbology.Codabar;
				}
				else if(symbology.Equals("CODE 93"))
				{
					barcode.Symbology = Symbology.Code93;
				}
				else if(symbology.Equals("UPC-A"))
				{
					barcode.Symbology = Symbology.UpcA;
					barcode.EanUpcSupplement = Supplement.None;
				}
				else if(symbology.Equals("UPC-A + 2"))
				{
					barcode.Symbology = Symbology.UpcA;
					barcode.EanUpcSupplement = Supplement.Digits2;
					// The last 2 characters are the supplement and all before them the main code
					// (11 digits, or 12 with the check digit). Fewer than 2 make Substring throw.
					barcode.Code = sCode.Substring(0, sCode.Length - 2);
					barcode.EanUpcSupplementCode = sCode.Substring(sCode.Length - 2);
				}
				else if(symbology.Equals("UPC-A + 5"))
				{
					barcode.Symbology = Symbology.UpcA;
					barcode.EanUpcSupplement = Supplement.Digits5;
					// For example, "12345678901" followed by "54321" is 16 characters. The first
					// 11 become the main code and "54321" becomes the supplement. A code shorter
					// than 5 characters throws, and errorCode is set.
					barcode.Code = sCode.Substring(0, sCode.Length - 5);
					barcode.EanUpcSupplementCode = sCode.Substring(sCode.Length - 5);
				}
				else if(symbology.Equals("UPC-E"))
				{
					barcode.Symbology = Symbology.UpcE;
					barcode.EanUpcSupplement = Supplement.None;
				}
				else if(symbology.Equals("UPC-E + 2"))
				{
					barcode.Symbology = Symbology.UpcE;
					barcode.EanUpcSupplement = Supplement.Digits2;
					// UPC-E's main code is 7 or 8 digits (or the 11 or 12 of its UPC-A form), so the
					// supplement is the last 2 characters and the main code all before them.
					barcode.Code = sCode.Substring(0, sCode.Length - 2);
					barcode.EanUpcSupplementCode = sCode.Substring(sCode.Length - 2);
				}
				else if(symbology.Equals("UPC-E + 5"))
				{
					barcode.Symbology = Symbology.UpcE;
					barcode.EanUpcSupplement = Supplement.Digits5;
					barcode.Code = sCode.Substring(0, sCode.Length - 5);
					barcode.EanUpcSupplementCode = sCode.Substring(sCode.Length - 5);
				}
				else if(symbology.Equals("EAN-13"))
				{
					barcode.Symbology = Symbology.Ean13;
					barcode.EanUpcSupplement = Supplement.None;
				}
				else if(symbology.Equals("EAN-13 + 2"))
				{
					barcode.Symbology = Symbology.Ean13;
					barcode.EanUpcSupplement = Supplement.Digits2;
					// EAN-13 (12 or 13 digits) and EAN-8 below (7 or 8) split off the supplement in
					// the same way.
					barcode.Code = sCode.Substring(0 , sCode.Length - 2);
					barcode.EanUpcSupplementCode = sCode.Substring(sCode.Length - 2);
				}
				else if(symbology.Equals("EAN-13 + 5"))
				{
					barcode.Symbology = Symbology.Ean13;
					barcode.EanUpcSupplement = Supplement.Digits5;
					barcode.Code = sCode.Substring(0 , sCode.Length - 5);
					barcode.EanUpcSupplementCode = sCode.Substring(sCode.Length - 5);
				}
				else if(symbology.Equals("EAN-8"))
				{
					barcode.Symbology = Symbology.Ean8;
					barcode.EanUpcSupplement = Supplement.None;
				}
				else if(symbology.Equals("EAN-8 + 2"))
				{
					barcode.Symbology = Symbology.Ean8;
					barcode.EanUpcSupplement = Supplement.Digits2;
					barcode.Code = sCode.Substring(0, sCode.Length - 2);
					barcode.EanUpcSupplementCode = sCode.Substring(sCode.Length - 2);
				}
				else if(symbology.Equals("EAN-8 + 5"))
				{
					barcode.Symbology = Symbology.Ean8;
					barcode.EanUpcSupplement = Supplement.Digits5;
					barcode.Code = sCode.Substring(0, sCode.Length - 5);
					barcode.EanUpcSupplementCode = sCode.Substring(sCode.Length - 5);
				}
				else if(symbology.Equals("EAN-128 A"))
				{
					// EAN-128 and CODE-128 differ only in the Symbology value. The letter at the
					// end of the name picks character set A, B or C.
					barcode.Symbology = Symbology.UccEan128;
					barcode.Code128CharSet = Code128.A;
				}
				else if(symbology.Equals("EAN-128 B"))
				{
					barcode.Symbology = Symbology.UccEan128;
					barcode.Code128CharSet = Code128.B;
				}
				else if(symbology.Equals("EAN-128 C"))
				{
					barcode.Symbology = Symbology.UccEan128;
					barcode.Code128CharSet = Code128.C;
				}
				else if(symbology.Equals("POSTNET"))
				{
					barcode.Symbology = Symbology.Postnet;
					// POSTNET is the only branch that adds a checksum.
					barcode.AddChecksum = true;

				}
				else if(symbology.Equals("CODE-128 A"))
				{
					barcode.Symbology = Symbology.Code128;
					barcode.Code128CharSet = Code128.A;
				}
				else if(symbology.Equals("CODE-128 B"))
				{
					barcode.Symbology = Symbology.Code128;
					barcode.Code128CharSet = Code128.B;
				}
				else if(symbology.Equals("CODE-128 C"))
				{
					barcode.Symbology = Symbology.Code128;
					barcode.Code128CharSet = Code128.C;
				}

				barcode.DisplayCode = displayCode;

				barcode.DisplayStartStopChar = displayStartStopChar;

				//생성시 최대한 영역크기 만큼 출력되로록 조절
				barcode.AutoSize = false;
				// The barcode takes the item's full pixel size, with AutoSize off so the library
				// does not resize it to fit the content.
				barcode.Size = boundRectExceptBorder.Size;
				barcode.BorderStyle = Border3DStyle.Adjust;

				SizeF resSize;

				//글자 출력하는 경우와 그렇지 않은 경우의 간격을 다르게 계산
				if(barcode.DisplayCode)
				{
					// Pixels are turned into inches at 96 per inch, and the font size is taken off
					// the height to leave room for the text. For 157 x 78 px and font size 10,
					// this gives about 1.64 x 0.71 inches. Without text, the full 78 px gives
					// 0.8125 inches. A null font makes this line throw, which sets errorCode.
					resSize = new SizeF(boundRectExceptBorder.Width / 96.0f, (boundRectExceptBorder.Height - font.Size) / 96.0f);
				}
				else
				{
					resSize = new SizeF(boundRectExceptBorder.Width / 96.0f , boundRectExceptBorder.Height / 96.0f );
				}
				
				// The image is rendered at 600 dpi, so 1.64 inches is about 981 px wide. DrawItem
				// divides by that resolution: 981 * 96 / 600 brings it back to about 157 screen
				// pixels.
				imgBarcode = barcode.GetBarcodeImage(600, resSize) ;
				// Cleared only when generation succeeds, so a later successful call removes the
				// message.
				errorCode = false;
			}
			catch(Exception)
			{
				errorCode = true;
			}
		}

		/// <summary>
		/// Paints at the control's own origin.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;

			DrawItem(g);
		}

		public void DrawItem(Graphics g)
		{
			DrawItem(g , 0, 0);
		}

		/// <summary>
		/// x and y move the whole drawing, so the same item can be drawn at any position on a
		/// larger surface.
		/// </summary>
		public void DrawItem(Graphics g,int x, int y)
		{
			// The message is drawn at (x, y), as the barcode is, and is never rotated, whatever
			// LandScape is.
			if(errorCode || imgBarcode == null)
			{
                // 다국어 적용
                string strValue = null;

                // "en" gives English and "cn" gives Chinese. Any other value, including an empty
                // or unset one, falls through to Korean. The temporary font is disposed as soon as
                // the string is drawn.
                if (setting.Lang == "en")
                {
                    strValue = "Invalid code number.";
                }
                else if (setting.Lang == "cn")
                {
                    strValue = "条形码数字是不正确的";
                }
                else
                {
                    strValue = "바코드 종류에 맞는\n입력값이 아닙니다.";
                }


                using (Font msgFont = new Font("Arial", 10))
                    g.DrawString(strValue, msgFont, Brushes.Red, new PointF(x, y));
				return;
			}

			//칸 영역 무시용
			Rectangle boundRectExceptBorder = new Rectangle(0, 0, Width, Height);

			//옆으로 로테이션
			if(LandScape)
			{
				g.RotateTransform(90);
				// GDI+ prepends transforms by default, so this translation applies before the
				// rotation. The image's top-left corner (x, y) ends up at (x + Width, y). With x =
				// y = 0 and Width 157, it lands at (157, 0), the barcode's length runs downward
				// and its height runs to the left.
				g.TranslateTransform(y - x, -y - x - Width);
				boundRectExceptBorder = new Rectangle(0, 0, Height, Width);
			}

			if(imgBarcode == null)
				GenerateBarcode();

			// At its size in 96-dpi pixels, as GDI+ draws it on the screen (libgdiplus ignores the 600-dpi resolution).
			g.DrawImage(imgBarcode, new RectangleF(x, y, imgBarcode.Width * 96f / imgBarcode.HorizontalResolution, imgBarcode.Height * 96f / imgBarcode.VerticalResolution));

			//원상복귀
			if(LandScape)
			{
				// The two steps are undone in reverse order with negated values. This restores the
				// caller's transform, so anything drawn after this item is not rotated.
				g.TranslateTransform(-(y - x), -(-y - x - Width));
				g.RotateTransform(-90);
			}
		}

		/// <summary>
		/// The clone shares the same image and font objects rather than copies of them. It also
		/// takes errorCode, so it draws exactly as the original does without calling
		/// GenerateBarcode.
		/// </summary>
		public override object Clone()
		{
			ItemBarcode item = new ItemBarcode();

			item.LandScape = LandScape;

			item.Location = this.Location;
			item.Size = this.Size;
			item.Text = this.Text;
			item.ZIndex = this.ZIndex;
			item.IsLocked = this.IsLocked;
			item.StrokeColor = this.StrokeColor;
			item.FillColor = this.FillColor;
			item.ZoomScale = this.ZoomScale;

			item.code = this.code;
			item.displayCode = this.displayCode;
			item.displayStartStopChar = this.displayStartStopChar;
			item.font = this.font;
			item.symbology = this.symbology;
			item.errorCode = this.errorCode;
			item.imgBarcode = this.imgBarcode;

			return item;
		}
    }
}
