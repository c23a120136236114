/*
 * Declares shared event signatures and enums for the Windows Forms controls: a scroll handler in
 * the IntelliMouse namespace, a four-pane view selector, two border-style lists and a
 * native-message handler.
 */
namespace Alsing.Windows.Forms.IntelliMouse
{
	public delegate void ScrollEventHandler(object sender, ScrollEventArgs e);
}

namespace Alsing.Windows.Forms
{
	public enum ActiveView : int
		{
		TopLeft,
		TopRight,
		BottomLeft,
		BottomRight,
		}

	public enum BorderStyle : int
		{
		None,
		Sunken,
		SunkenThin,
		Raised,
		RaisedThin,
		Etched,
		Bump,
		FixedSingle,
		FixedDouble,
		Dotted,
		Dashed,
		}

	/// <summary>
	/// Repeats BorderStyle's first eleven members in the same order, so their numeric values match.
	/// It then adds Column, Row and NoCorners.
	/// </summary>
	public enum BorderStyle2 : int
		{
		None,
		Sunken,
		SunkenThin,
		Raised,
		RaisedThin,
		Etched,
		Bump,
		FixedSingle,
		FixedDouble,
		Dotted,
		Dashed,
		Column,
		Row,
		NoCorners,
		}	
		
	public delegate void NativeMessageHandler(object s, NativeMessageArgs e);
}
