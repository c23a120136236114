/*
 * Slider navigator background colour: a sealed ColorBase type that adds no members.
 */
namespace Branorex.Business.Operations.Header.Slider.Navigator
{
	public sealed class BackgroundColor : ColorBase
	{}
}
