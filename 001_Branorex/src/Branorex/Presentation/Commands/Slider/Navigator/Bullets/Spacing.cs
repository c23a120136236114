/*
 * Binds the navigator's ItemSpacing property to a list option; reading and writing go through
 * NavigatorListBase.
 */
namespace Branorex.Presentation.Commands.Slider.Navigator.Bullets
{
	public sealed class Spacing : NavigatorListBase
	{
		public Spacing()
		{
		}

		protected override string PropertyName
		{
			get { return "ItemSpacing"; }
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Navigator.Bullets.Spacing";
		}
	}
}
