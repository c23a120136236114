/*
 * Active bullet background transparency; all behaviour is inherited unchanged from
 * ColorTransparency.
 */
namespace Branorex.Business.Operations.Header.Slider.Bullets.Active
{
	public sealed class BackgroundColorTransparency : ColorTransparency
	{}
}
