using System;
using System.Drawing;

namespace LabelEditor
{
	/// <summary>
	/// 밀리미터와 화면 픽셀 간의 좌표 변환
	/// </summary>
	public class CoordSystem
	{
		//MilliMeter를 Pixel 단위로 바꾸어준다
		public static int MilliToPixel(float mm)
		{
			// 3.937008 px per mm is 100 px per inch divided by 25.4. Convert.ToInt32 rounds: 20 mm
			// gives 78.74, which becomes 79.
			return Convert.ToInt32(mm * 3.937008f);
		}

		//MilliMeter를 Pixel 단위로 바꾸어준다
		public static int MilliToPixel(int mm)
		{
			// The cast truncates instead: 20 mm gives 78, one less than the float overload.
			return (int)(mm * 3.9370078740157478);
		}

		//System.Drawing.Size 에 대한 Millimeter 값을 Pixel사이즈로 바꾸어준다
		public static Size MilliToPixel(Size sz)
		{
			return new Size(MilliToPixel(sz.Width) , MilliToPixel(sz.Height));
		}

		//System.Drawing.Point 에 대한 Millimeter 값을 Pixel사이즈로 바꾸어준다
		public static Point MilliToPixel(Point pt)
		{
			return new Point(MilliToPixel(pt.X) , MilliToPixel(pt.Y));
		}

		//MilliMeter를 Pixel 단위로 바꾸어준다
		public static int MilliToPixel100(float mm)
		{
			return Convert.ToInt32(mm * 3.937008f);
		}

		//MilliMeter를 Pixel 단위로 바꾸어준다
		public static int MilliToPixel100(int mm)
		{
			return (int)(mm * 3.9370078740157478);
		}

		//화면 Pixel을 Millimeter에 대한 값으로 바꾸어준다
		public static float PixelToMilli(int px)
		{
			// The inverse of MilliToPixel, at the same 100 px per inch.
			return px / 3.937008f;
		}
	}
}
