using System;

namespace LabelEditor
{
	/// <summary>
	/// 선 방향
	/// </summary>
    public enum LineDirections : int
	{
		//수평
		Horizon = 0,
		//수직
		Vertical = 1,
		//대각
		LeftTopDiagonal = 2,
		RightTopDiagonal = 3
	}

	/// <summary>
	/// 정렬 방식
	/// </summary>
	public enum Aligns : int
	{
		/// <summary>
		/// Left and Top both equal 0, so a stored 0 reads as either.
		/// </summary>
		Left = (int)LineDirections.Horizon,
		Center = (int)LineDirections.Vertical,
		Right = 2,
		Top = (int)LineDirections.Horizon,
		Middle = 4,
		Bottom = 8
	}

	/// <summary>
	/// 라벨 모양 종류
	/// </summary>
	[Serializable()]
	public enum LabelShapes : int
	{
		/// <summary>
		/// Numeric values are what gets serialized, so renumbering changes the meaning of saved
		/// shapes.
		/// </summary>
		RoundRectangle = 0,
		Rectangle = 1,
		CD = 2,
        NameCardCD = 3,
        Cassette = 4,
        // Names the new-project dialog uses for the same shapes: a round rectangle, outer and
        // inner ellipses, a round rectangle with an inner ellipse, one with an inner round rectangle.
        Rounded = RoundRectangle,
        Circle = CD,
        RoundedCircle = NameCardCD,
        RoundedRounded = Cassette
	}
}
