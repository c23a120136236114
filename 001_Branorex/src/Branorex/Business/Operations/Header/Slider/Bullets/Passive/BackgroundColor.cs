/*
 * Passive-state slider bullet background colour: a sealed ColorBase type with no members.
 */
namespace Branorex.Business.Operations.Header.Slider.Bullets.Passive
{
	public sealed class BackgroundColor : ColorBase
	{}
}
