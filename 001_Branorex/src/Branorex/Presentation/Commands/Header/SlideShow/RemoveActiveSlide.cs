/*
 * Points SliderCommandBase at the header controller, whose active slide the base removes. The
 * command is enabled only when the base allows it and a slide is active.
 */
using Branorex.Patterns;
using Branorex.Presentation.Commands.Slider;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Header.SlideShow
{
	/// <summary>
	/// Removes the slide being edited from the page header's slider.
	/// </summary>
	public sealed class RemoveActiveSlide : SliderCommandBase
	{
		public RemoveActiveSlide()
		{
		}

		protected override SliderController Controller
		{
			get { return Singleton<AppControllers>.Instance.HeaderController; }
		}

		protected override void UpdateEnabled()
		{
			base.UpdateEnabled();
			// The base decides first, so this check can only narrow its answer.
			this.Enabled = this.Enabled && this.Controller.ActiveSlide != null;
		}

		protected override void Execute()
		{
			this.RemoveActiveSlide();
		}
	}
}
