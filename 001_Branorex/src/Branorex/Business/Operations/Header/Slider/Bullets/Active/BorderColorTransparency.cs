/*
 * Active bullet border transparency; this empty sealed type relies wholly on ColorTransparency.
 */
namespace Branorex.Business.Operations.Header.Slider.Bullets.Active
{
	public sealed class BorderColorTransparency : ColorTransparency
	{}
}
