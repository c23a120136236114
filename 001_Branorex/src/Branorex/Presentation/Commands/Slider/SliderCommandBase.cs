using Branorex.Business.Header;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Slider
{
	/// <summary>
	/// A command on the slides of a slider: the active one unless a subclass names another.
	/// </summary>
	public abstract class SliderCommandBase : CommandBase
	{
		protected virtual SliderController Controller
		{
			get { return Singleton<AppControllers>.Instance.CollageController.ActiveSliderController; }
		}

		protected override void UpdateEnabled()
		{
			this.Enabled = this.Controller != null && this.Controller.SliderObject != null;
		}

		/// <summary>
		/// Adds a blank slide after the active one and makes it active.
		/// </summary>
		protected void AddBlankSlide()
		{
			Slides slides = this.Controller.SliderObject.Slides;
			var slide = new Business.Header.Slide();
			slides.Insert(this.Controller.ActiveSlide != null ? slides.IndexOf(this.Controller.ActiveSlide) + 1 : slides.Count, slide);
			this.Controller.ActiveSlide = slide;
		}

		/// <summary>
		/// Removes the active slide; the slide before it, or else the first, becomes active.
		/// </summary>
		protected void RemoveActiveSlide()
		{
			Slides slides = this.Controller.SliderObject.Slides;
			int index = slides.IndexOf(this.Controller.ActiveSlide);
			slides.Remove(this.Controller.ActiveSlide);
			this.Controller.ActiveSlide = slides.Count > 0 ? slides[System.Math.Max(0, index - 1)] : null;
		}
	}
}
