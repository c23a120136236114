/*
 * ListBase command with no bound navigator property; it supplies only an option name.
 */
namespace Branorex.Presentation.Commands.Slider.Navigator.Bullets
{
	public sealed class BorderStyle : ListBase
	{
		public BorderStyle()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Navigator.Bullets.BorderStyle";
		}
	}
}
