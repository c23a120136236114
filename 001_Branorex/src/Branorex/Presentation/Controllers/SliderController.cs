using Branorex.Business.Header;

namespace Branorex.Presentation.Controllers
{
	/// <summary>
	/// A slider shown in the preview (the header or a collage) and its slide being edited.
	/// </summary>
	public class SliderController
	{
		public Slider SliderObject { get; set; }

		public Slide ActiveSlide { get; set; }

		public bool Visible { get; set; }
	}
}
