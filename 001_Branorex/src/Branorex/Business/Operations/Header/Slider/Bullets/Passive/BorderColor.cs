/*
 * Passive-state bullet border colour: an empty sealed ColorBase type that adds no members.
 */
namespace Branorex.Business.Operations.Header.Slider.Bullets.Passive
{
	public sealed class BorderColor : ColorBase
	{}
}
