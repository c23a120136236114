/*
 * Slider navigator border colour: an empty sealed subtype that inherits everything from ColorBase.
 */
namespace Branorex.Business.Operations.Header.Slider.Navigator
{
	public sealed class BorderColor : ColorBase
	{}
}
