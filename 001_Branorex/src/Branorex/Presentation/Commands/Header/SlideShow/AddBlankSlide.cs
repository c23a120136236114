using Branorex.Patterns;
using Branorex.Presentation.Commands.Slider;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Header.SlideShow
{
	/// <summary>
	/// Adds a blank slide to the page header's slider after the one being edited.
	/// </summary>
	public sealed class AddBlankSlide : SliderCommandBase
	{
		public AddBlankSlide()
		{
		}

		protected override SliderController Controller
		{
			get { return Singleton<AppControllers>.Instance.HeaderController; }
		}

		protected override void Execute()
		{
			this.AddBlankSlide();
		}
	}
}
