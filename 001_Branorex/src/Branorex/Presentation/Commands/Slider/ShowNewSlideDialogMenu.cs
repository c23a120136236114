namespace Branorex.Presentation.Commands.Slider
{
	/// <summary>
	/// The menu form of ShowNewSlideDialog: opens the add slide dialog of the active slider.
	/// </summary>
	public sealed class ShowNewSlideDialogMenu : ShowNewSlideDialog
	{
		public ShowNewSlideDialogMenu()
		{
		}
	}
}
