namespace Branorex.Presentation.Commands.Header.SlideShow
{
	public sealed class AddSlide : CommandBase
	{
		public AddSlide()
		{
		}
	}
}
