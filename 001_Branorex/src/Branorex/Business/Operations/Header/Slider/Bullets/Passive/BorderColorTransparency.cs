/*
 * Passive bullet border transparency; all behaviour is inherited unchanged from ColorTransparency.
 */
namespace Branorex.Business.Operations.Header.Slider.Bullets.Passive
{
	public sealed class BorderColorTransparency : ColorTransparency
	{}
}
