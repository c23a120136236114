/*
 * A plain ListBase command, not a NavigatorListBase one, that adds only its option name.
 */
namespace Branorex.Presentation.Commands.Slider.Navigator.Bullets
{
	public sealed class BackgroundColor : ListBase
	{
		public BackgroundColor()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Navigator.Bullets.BackgroundColor";
		}
	}
}
