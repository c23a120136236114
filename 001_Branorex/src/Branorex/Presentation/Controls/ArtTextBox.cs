using System.Windows.Forms;

namespace Branorex.Presentation.Controls
{
	/// <summary>
	/// Text box of the program's dialogs.
	/// </summary>
	public class ArtTextBox : TextBox
	{
	}
}
