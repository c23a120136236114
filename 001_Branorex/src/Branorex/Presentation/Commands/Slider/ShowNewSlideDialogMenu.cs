namespace Branorex.Presentation.Commands.Slider
{
	public sealed class ShowNewSlideDialogMenu : CommandBase
	{
		public ShowNewSlideDialogMenu()
		{
		}
	}
}
