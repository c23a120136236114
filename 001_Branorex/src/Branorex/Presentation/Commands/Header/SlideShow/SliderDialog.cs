namespace Branorex.Presentation.Commands.Header.SlideShow
{
	public sealed class SliderDialog : CommandBase
	{
		public SliderDialog()
		{
		}
	}
}
