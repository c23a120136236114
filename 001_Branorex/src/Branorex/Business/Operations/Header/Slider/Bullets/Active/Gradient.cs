/*
 * Active bullet gradient: a sealed subtype that inherits every member of the shared Gradient.
 */
namespace Branorex.Business.Operations.Header.Slider.Bullets.Active
{
	public sealed class Gradient : Branorex.Business.Operations.Gradient
	{}
}
