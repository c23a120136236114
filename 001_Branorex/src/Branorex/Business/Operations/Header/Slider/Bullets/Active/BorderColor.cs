/*
 * Active-state bullet border colour: a sealed ColorBase type with no added members.
 */
namespace Branorex.Business.Operations.Header.Slider.Bullets.Active
{
	public sealed class BorderColor : ColorBase
	{}
}
