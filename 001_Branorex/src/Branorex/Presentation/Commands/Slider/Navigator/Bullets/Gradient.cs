/*
 * ListBase command with no bound navigator property, only an option name.
 */
namespace Branorex.Presentation.Commands.Slider.Navigator.Bullets
{
	public sealed class Gradient : ListBase
	{
		public Gradient()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Navigator.Bullets.Gradient";
		}
	}
}
