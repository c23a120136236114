namespace Branorex.Presentation.Commands.Slider
{
	public sealed class ShowNewSlideDialog : CommandBase
	{
		public ShowNewSlideDialog()
		{
		}
	}
}
