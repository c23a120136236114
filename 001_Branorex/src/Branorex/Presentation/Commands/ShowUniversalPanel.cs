namespace Branorex.Presentation.Commands
{
	/// <summary>
	/// The default panel command: shows its dialog's panel as the base does.
	/// </summary>
	public sealed class ShowUniversalPanel : UniversalDialogBase
	{
		public ShowUniversalPanel()
		{
		}
	}
}
