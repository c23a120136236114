using System.Windows.Forms;

namespace Branorex.Presentation.Controls
{
	/// <summary>
	/// Push button of the program's dialogs.
	/// </summary>
	public class ArtButton : Button
	{
	}
}
