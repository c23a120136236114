using Branorex.Business.Header;

namespace Branorex.Presentation.Controllers.CollageCtrl
{
	/// <summary>
	/// The slider the user works on: a collage or the header.
	/// </summary>
	public sealed class CollageController
	{
		public SliderController ActiveSliderController { get; set; }

		public Slider ActiveSlider
		{
			get { return this.ActiveSliderController != null ? this.ActiveSliderController.SliderObject : null; }
		}

		/// <summary>
		/// The slide being edited in the active slider.
		/// </summary>
		public Slide ActiveSlide
		{
			get { return this.ActiveSliderController != null ? this.ActiveSliderController.ActiveSlide : null; }
		}
	}
}
