/*
 * Plain ListBase command; unlike NavigatorListBase commands, it reads and writes no navigator
 * property.
 */
namespace Branorex.Presentation.Commands.Slider.Navigator.Bullets
{
	public sealed class BorderWeight : ListBase
	{
		public BorderWeight()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Navigator.Bullets.BorderWeight";
		}
	}
}
