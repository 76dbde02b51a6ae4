/*
 * Draws the item's Text as one rotated line or bent around a circle, both centred in the item,
 * choosing by Type. OnPaint and both DrawItem overloads lead into DrawItem(g, x, y, str). It
 * applies the LandScape quarter turn, calls DrawStrictString or DrawCircleString when str is null,
 * then undoes the turn. Both drawing methods save the Graphics transform, build their own matrix,
 * and put the saved one back, so the caller's transform is unchanged afterwards. Save and Load
 * pass the word-art fields through a Queue in one fixed order after the base item data.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Resources;
using LabelEditor.Properties;

namespace LabelEditor.ItemClass
{
    /// <summary>
    /// Index 0:레이블 기준의 직선 텍스트.
    /// Index 1:레이블 중앙을 기준으로 한 원형 텍스트.
    /// </summary>
    public class ItemWordArt : ItemText
    {
        Settings setting = new Settings();
        ResourceManager resourceManager = new ResourceManager("LabelEditor.Language", System.Reflection.Assembly.GetExecutingAssembly());
        System.Globalization.CultureInfo koCulture = new System.Globalization.CultureInfo("ko-KR");
        System.Globalization.CultureInfo enCulture = new System.Globalization.CultureInfo("en-US");
        System.Globalization.CultureInfo zhCulture = new System.Globalization.CultureInfo("zh-CN");
        /// <summary>
        /// Picks the placeholder text and font from setting.Lang: "en" and "cn" use Arial, and any
        /// other value falls back to the Korean text and font. Type starts at 1, so a new item
        /// draws circular text, matching the DefaultValue on Type.
        /// </summary>
        public ItemWordArt()
            : base()
        {
            if (setting.Lang == "en")
            {
                Text = "Enter the Text.";
                Font = new Font("Arial", 10);
            }
            else if (setting.Lang == "cn")
            {
                Text = "输入字符串。";
                Font = new Font("Arial", 10);
            }
            else
            {
                Text = "문자열을 입력하세요.";
                Font = new Font("굴림체", 10);
            }
            AutoSize = false;
            Margin = new Padding(0);
            StrokeColor = Color.Black;
            FillColor = Color.White;
            Angle = 0f;
            Type = 1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            DrawItem(g);
        }

        /// <summary>
        /// 원형으로 글자를 출력한다.
        /// </summary>
        protected void DrawCircleString(Graphics g, int x, int y, string str)
        {
            double AcRadius, AcRadAngel;

            Rectangle recArea = new Rectangle(x, y, Width, Height);

            RectangleF rectF = new RectangleF(recArea.Left, recArea.Top, recArea.Width, recArea.Height);

            Pen pen = new Pen(StrokeColor);
            //레이블 사이즈 구하기
            double radius;
            double innerRadius;
            // The smaller half-dimension is used so the circle fits inside the item on both axes.
            if (rectF.Width < rectF.Height)
            {
                radius = rectF.Width / 2f;
            }
            else
            {
                radius = rectF.Height / 2f;
            }
            innerRadius = radius;
            // The margin takes at most half the radius, so innerRadius stays positive and
            // textAngle finite and forward when the font is large for the circle.
            innerRadius -= Math.Min(Font.Size * 1.414f, radius / 2);
            // Characters are centred on the circle midway between the outer and inner radius, so
            // each glyph sits in the band between them.
            AcRadius = (innerRadius + radius) / 2 ;
            SizeF strSize = g.MeasureString(this.Text, this.Font);
            // This equals text width divided by the inner radius, in radians. Example: Width 200,
            // Height 100 and Font.Size 10 give radius 50, innerRadius 35.86 and AcRadius
            // 42.93. A text 100 wide then spans about 2.79 rad.
            double textAngle = 2 * Math.PI * (strSize.Width / (2 * Math.PI* innerRadius));
            // Starting at minus half the span centres the text on angle 0 before Angle and the
            // quarter-turn offset are added.
            AcRadAngel = -textAngle / 2;
            PointF Acp;

            Acp = new PointF();
            // The circle's centre is the middle of the item, shifted by the drawing origin x, y.
            Acp.X = x + (rectF.Width / 2f);
            Acp.Y = y + (rectF.Height / 2f);
            
            // An empty Text would make strSize.Width zero, which the per-character division below
            // cannot take, so nothing is drawn then.
            if (this.Text.Length > 0)
            {
                Matrix mx;
                //기본행렬 백업
                mx = g.Transform;
                double dcAngle;
                for (int i = 0; i < this.Text.Length; i++)
                {
                    //글자의 넓이 측정
                    SizeF strOneWidth = g.MeasureString(this.Text.Substring(i, 1), this.Font);
                    SizeF preStrWidth = g.MeasureString(this.Text.Substring(0, i + 1), this.Font);
                    // Each character's angle is set by the measured width of the prefix up to and
                    // including it. So the last character lands at AcRadAngel + textAngle, which
                    // is +textAngle/2, and the text ends as far right of centre as it began left.
                    dcAngle = AcRadAngel + textAngle * preStrWidth.Width / strSize.Width;
                    //글자 위치 각도 결정
                    dcAngle += Angle * Math.PI / 180;
                    //Y축이 지름이도로 -90을 더해준다
                    dcAngle -= Math.PI / 2;
                    Matrix mxCircle;
                    //각도에 의한 값은 원형 행렬을 구한다
                    mxCircle = mx.Clone();
                    //원형좌표 잡기
                    PointF PointCircle;
                    PointCircle = new PointF();
                    PointCircle.X = (float)(AcRadius * Math.Cos(dcAngle));
                    PointCircle.Y = (float)(AcRadius * Math.Sin(dcAngle));

                    //이동
                    mxCircle.Translate(Acp.X + PointCircle.X, Acp.Y + PointCircle.Y);
                    //회전
                    float dcRoateCircle = (float)(90 + 180 * dcAngle / Math.PI);
                    mxCircle.Rotate(dcRoateCircle);
                    //이동
                    mxCircle.Translate(-strOneWidth.Width / 2, -strOneWidth.Height / 2);
                    //설정
                    g.Transform = mxCircle;
                    //문자 출력
                    g.DrawString(this.Text.Substring(i, 1), this.Font, pen.Brush, 0, 0);
                    //캐릭터 회전 매트릭스 해재
                    mxCircle.Dispose();
                }
                //기본 행렬로 되돌린다
                g.Transform = mx;
                mx.Dispose();
            }//if End
            pen.Dispose();
        }

        /// <summary>
        /// 엄격형으로 글자를 출력한다.
        /// </summary>
        protected void DrawStrictString(Graphics g, int x, int y, string str)
        {
            SizeF strOneWidth = g.MeasureString(this.Text, this.Font);
            PointF Acp = new PointF();
            
            Rectangle recArea = new Rectangle(x, y, Width, Height);

            RectangleF recDraw = new RectangleF(recArea.Left, recArea.Top, recArea.Width, recArea.Height);

            // Half the item size, without x and y, which are added in the translation below.
            Acp.X = recDraw.Width / 2f;
            Acp.Y = recDraw.Height / 2f;

            //기본행렬를 보관
            Matrix mx;
            mx = g.Transform;
            Matrix textMatrix;
            textMatrix = mx.Clone();
            //이동
            textMatrix.Translate(x + Acp.X, y + Acp.Y);
            //회전
            textMatrix.Rotate(Angle);
            //이동
            textMatrix.Translate(-strOneWidth.Width / 2, -strOneWidth.Height / 2);
            //설정
            g.Transform = textMatrix;
            //출력
            Pen pen = new Pen(StrokeColor);
            g.DrawString(this.Text, this.Font, pen.Brush, 0, 0);
            pen.Dispose();
            textMatrix.Dispose();
            //기본 행렬로 복귀
            g.Transform = mx;
            mx.Dispose();
        }

        public void DrawItem(Graphics g)
        {
            DrawItem(g, 0, 0, null);
        }

        public void DrawItem(Graphics g, int x, int y, string str)
        {
            Rectangle recText = new Rectangle(x, y, Width, Height);

            // The quarter turn plus translation maps local point (0,0) to (Width,0) and (0,Height)
            // to (0,0) when x and y are 0. So the rectangle with swapped sides fills the item
            // turned on its side.
            if (LandScape == true)
            {
                g.RotateTransform(90);
                g.TranslateTransform(y - x, -y - x - Width);
                recText = new Rectangle(x, y, Height, Width);
            }
            RectangleF rectTextF = new RectangleF(recText.Left, recText.Top, recText.Width, recText.Height);
            Pen pen = new Pen(StrokeColor);
            // With a null str the item's own Text is drawn as word art. Otherwise str is drawn as
            // plain text in the rectangle with Format, and Type is ignored. Type values other than
            // 0 and 1 draw nothing.
            if (str == null)
            {
                switch (Type)
                {
                    case 0: //Direct Strict String
                        DrawStrictString(g, x, y, str);
                        break;
                    case 1:     //Direct Circle String   
                        {
                            DrawCircleString(g, x, y, str);
                            break;
                        }
                }
            }
            else
            {
                g.DrawString(str, this.Font, pen.Brush, rectTextF, Format);
            }
            if (LandScape == true)
            {
                // Undoes the landscape steps in reverse order, translate first and then rotate,
                // because each call was prepended to the transform.
                g.TranslateTransform(-(y - x), -(-y - x - Width));
                g.RotateTransform(-90);
            }
            pen.Dispose();
        }

        [CategoryAttribute("WordArt"), Bindable(false), DefaultValue(1), Description("0:직선, 1: 원형")]
        public Int32 Type { get; set; }

        /// <summary>
        /// In degrees. The strict mode rotates the whole string by it, and the circular mode shifts
        /// every character's position around the circle by it.
        /// </summary>
        [CategoryAttribute("WordArt"), Bindable(false), Description("0:직선, 1: 원형")]
        public float Angle { get; set; }

        [CategoryAttribute("WordArt"), Bindable(false), Description("0:직선, 1: 원형")]
        public StringFormat Format { get; set; }

        /// <summary>
        /// Writes a type tag, then the base data, then Font, Text, Type, Angle and Format. Load
        /// must read these in exactly this order.
        /// </summary>
        public override bool Save(Queue lc)
        {
            //enQueue(데이터 종류,데이터)
            lc.Enqueue("ItemWordArt");
            SaveBase(lc);
            lc.Enqueue(Font);
            lc.Enqueue(Text);
            lc.Enqueue(Type);
            lc.Enqueue(Angle);
            lc.Enqueue(Format);


            return true;
        }

        public override bool Load(Queue lc)
        {
            // Starts at the base data, so the "ItemWordArt" tag enqueued by Save must already be
            // taken off the queue before this is called.
            LoadBase(lc);
            Font = (Font)lc.Dequeue();
            Text = (string)lc.Dequeue();
            Type = (Int32)lc.Dequeue();
            Angle = (float)lc.Dequeue();
            Format = (StringFormat)lc.Dequeue();

            return true;
        }
        public override object Clone()
        {
            // Starts from the constructor's defaults and then overwrites them with this item's
            // base and word-art properties.
            ItemWordArt tmp = new ItemWordArt();
            tmp.LandScape = LandScape;
            tmp.Location = Location;
            tmp.Size = Size;
            tmp.Text = Text;
            tmp.ZIndex = ZIndex;
            tmp.IsLocked = IsLocked;
            tmp.StrokeColor = StrokeColor;
            tmp.FillColor = FillColor;
            tmp.ZoomScale = ZoomScale;

            tmp.Font = Font;
            tmp.AutoSize = AutoSize;
            tmp.WordWrap = WordWrap;
            tmp.Format = Format;

            tmp.Font = Font;
            tmp.Text = Text;
            tmp.Type = Type;
            tmp.Angle = Angle;
            tmp.Format = Format;

            return tmp;
        }
    }
}
