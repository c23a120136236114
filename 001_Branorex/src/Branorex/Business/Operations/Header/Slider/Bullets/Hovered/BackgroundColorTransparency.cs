/*
 * Hovered bullet background transparency; all behaviour is inherited unchanged from
 * ColorTransparency.
 */
namespace Branorex.Business.Operations.Header.Slider.Bullets.Hovered
{
	public sealed class BackgroundColorTransparency : ColorTransparency
	{}
}
