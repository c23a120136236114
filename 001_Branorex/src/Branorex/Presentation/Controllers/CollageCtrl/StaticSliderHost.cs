
namespace Branorex.Presentation.Controllers.CollageCtrl
{
	/// <summary>
	/// The controller of a slider shown as a fixed picture, without a collage of its own.
	/// </summary>
	public sealed class StaticSliderHost : SliderController
	{
	}
}
