namespace Branorex.Presentation.Commands.Slider.SlideShow
{
	/// <summary>
	/// Adds a slide to the active slider: opens its add slide dialog (the header's or the
	/// collage's), as Header.SlideShow.AddSlide does for the header.
	/// </summary>
	public sealed class AddSlide : ShowNewSlideDialog
	{
		public AddSlide()
		{
		}
	}
}
