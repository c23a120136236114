/*
 * Derives from ListBase, not NavigatorListBase, so no navigator property is bound here.
 */
namespace Branorex.Presentation.Commands.Slider.Navigator.Bullets
{
	public sealed class BorderColor : ListBase
	{
		public BorderColor()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Navigator.Bullets.BorderColor";
		}
	}
}
