using System.Resources;
using System.Windows.Forms;

namespace LabelEditor.Controls
{
	/// <summary>
	/// 파일 대화상자 컨트롤 ID
	/// </summary>
	public enum ControlsID : int
	{
		/// <summary>
		/// These must equal the dialog's own control IDs: 1 and 2 are the standard Windows IDOK and
		/// IDCANCEL. Renumbering breaks lookup of the controls.
		/// </summary>
		ButtonOpen = 1,
		ButtonCancel = 2,
		ButtonHelp = 1038,
		GroupFolder = 1088,
		LabelFileType = 1089,
		LabelFileName = 1090,
		LabelLookIn = 1091,
		DefaultView = 1121,
		LeftToolBar = 1184,
		ComboFileName = 1148,
		ComboFileType = 1136,
		ComboFolder = 1137,
		CheckBoxReadOnly = 1040,
	}

	/// <summary>
	/// 부가정보 창이 위치할 장소
	/// </summary>
	public enum AddonWindowLocation : int
	{
		/// <summary>
		/// 0 is the enum default, so an unset location means no add-on window.
		/// </summary>
		None = 0,
		Right = 1,
		Bottom = 2
    }
}
