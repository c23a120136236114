namespace Branorex.Presentation.Controls
{
	/// <summary>
	/// Extra options of the main window's file dialogs.
	/// </summary>
	public class FileDialogExtender
	{
	}
}
