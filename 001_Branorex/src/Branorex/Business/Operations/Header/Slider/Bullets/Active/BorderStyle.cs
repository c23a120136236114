/*
 * Active bullet border style, inherited unchanged from the CSS BorderStyle base class.
 */
using Branorex.Business.Operations.CSS;

namespace Branorex.Business.Operations.Header.Slider.Bullets.Active
{
	public sealed class BorderStyle : Branorex.Business.Operations.CSS.BorderStyle
	{}
}
