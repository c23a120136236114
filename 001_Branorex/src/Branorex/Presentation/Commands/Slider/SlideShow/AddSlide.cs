namespace Branorex.Presentation.Commands.Slider.SlideShow
{
	public sealed class AddSlide : CommandBase
	{
		public AddSlide()
		{
		}
	}
}
