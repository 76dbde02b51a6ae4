using System;
using System.Drawing;

namespace LabelEditor
{
	/// <summary>
	/// 라벨정보에 대한 설명입니다.
	/// </summary>
    [Serializable()]
	public class LabelPageInfo : ICloneable
	{
		/// <summary>
		/// 각 라벨에 대한 ID
		/// </summary>
		private string labelID;

        /// <summary>
        /// 라벨명
        /// </summary>
        private string labelName;

		/// <summary>
		/// 문서 폭
		/// </summary>
		private int docWidth;

		/// <summary>
		/// 문서 높이
		/// </summary>
		private int docHeight;

		/// <summary>
		/// 문서 여백 - 위
		/// </summary>
		private float docMarginTop;

		/// <summary>
		/// 문서 여백 - 왼쪽
		/// </summary>
		private float docMarginLeft;

		/// <summary>
		/// 라벨 열 수
		/// </summary>
		private int labelColumn;

		/// <summary>
		/// 라벨 행 수
		/// </summary>
		private int labelRow;

		/// <summary>
		/// 라벨 폭
		/// </summary>
		private float labelWidth;

		/// <summary>
		/// 라벨 높이
		/// </summary>
		private float labelHeight;

		/// <summary>
		/// 수직 여백
		/// </summary>
		private float labelMarginVertical;

		/// <summary>
		/// 수평 여백
		/// </summary>
		private float labelMarginHorizen;

		/// <summary>
		/// 라벨 모양
		/// </summary>
		private LabelShapes labelShape;

		/// <summary>
		/// 라벨 내부 폭
		/// </summary>
		private float labelInnerWidth;

		/// <summary>
		/// 라벨 내부 높이
		/// </summary>
		private float labelInnerHeight;

		/// <summary>
		/// 라벨이 가로로 놓였는가
		/// </summary>
		private bool landScapeAngle;

		public bool landScape
		{
			get
			{
				return landScapeAngle;
			}
			set
			{
				landScapeAngle = value;
			}
		}

		public string ID
		{
			get
			{
				return labelID;
			}
			set
			{
				labelID = value;
			}
		}

        public string Name
        {
            get
            {
                return labelName;
            }
            set
            {
                labelName = value;
            }
        }

		/// <summary>
		/// Width and height are stored as two ints. Size is a struct, so assign a whole Size; the
		/// getter returns a new copy each time.
		/// </summary>
		public Size DocumentSize
		{
			get
			{
				return new Size(docWidth, docHeight);
			}
			set
			{
				docWidth = value.Width;
				docHeight = value.Height;
			}
		}

		public float MarginTop
		{
			get
			{
				return docMarginTop;
			}
			set
			{
				docMarginTop = value;
			}
		}

		public float MarginLeft
		{
			get
			{
				return docMarginLeft;
			}
			set
			{
				docMarginLeft = value;
			}
		}

		public int Column
		{
			get
			{
				return labelColumn;
			}
			set
			{
				labelColumn = value;
			}
		}

		public int Row
		{
			get
			{
				return labelRow;
			}
			set
			{
				labelRow = value;
			}
		}

		public float LabelHeight
		{
			get
			{
				return labelHeight;
			}
			set
			{
				labelHeight = value;
			}
		}

		public float LabelWidth
		{
			get
			{
				return labelWidth;
			}
			set
			{
				labelWidth = value;
			}
		}

		public float MarginVertical
		{
			get
			{
				return labelMarginVertical;
			}
			set
			{
				labelMarginVertical = value;
			}
		}

		public float MarginHorizen
		{
			get
			{
				return labelMarginHorizen;
			}
			set
			{
				labelMarginHorizen = value;
			}
		}

		/// <summary>
		/// A new instance holds 0 here, which is RoundRectangle.
		/// </summary>
		public LabelShapes Shape
		{
			get
			{
				return labelShape;
			}
			set
			{
				labelShape = value;
			}
		}

		public float InnerWidth
		{
			get
			{
				return labelInnerWidth;
			}
			set
			{
				labelInnerWidth = value;
			}
		}

		public float InnerHeight
		{
			get
			{
				return labelInnerHeight;
			}
			set
			{
				labelInnerHeight = value;
			}
		}

		/// <summary>
		/// Every field keeps its default: zero sizes and margins, null ID and Name, RoundRectangle
		/// shape and no landscape.
		/// </summary>
		public LabelPageInfo()
		{
			
		}

		/// <summary>
		/// Every field is a value type or an immutable string, so the copy shares no mutable state
		/// with the source.
		/// </summary>
		public Object Clone()
		{
			LabelPageInfo item = new LabelPageInfo();

			item.Column = Column;
			item.DocumentSize = DocumentSize;
			item.ID = ID;
			item.InnerHeight = InnerHeight;
			item.InnerWidth = InnerWidth;
			item.LabelHeight = LabelHeight;
			item.LabelWidth = LabelWidth;
			item.landScape = landScape;
			item.MarginHorizen = MarginHorizen;
			item.MarginLeft = MarginLeft;
			item.MarginTop = MarginTop;
			item.MarginVertical = MarginVertical;
			item.Name = Name;
			item.Row = Row;
			item.Shape = Shape;
			item.landScape = landScape;

			return item;
		}
    }
}
