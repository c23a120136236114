/*
 * Active-state slider bullet background colour: a sealed ColorBase type that adds no members.
 */
namespace Branorex.Business.Operations.Header.Slider.Bullets.Active
{
	public sealed class BackgroundColor : ColorBase
	{}
}
