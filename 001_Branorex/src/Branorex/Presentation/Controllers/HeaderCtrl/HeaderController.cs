namespace Branorex.Presentation.Controllers.HeaderCtrl
{
	/// <summary>
	/// The controller of the page header's slider.
	/// </summary>
	public sealed class HeaderController : SliderController
	{
	}
}
