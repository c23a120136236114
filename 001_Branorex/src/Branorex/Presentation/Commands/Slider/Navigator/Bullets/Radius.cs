/*
 * Binds the navigator's ItemRadius property to a list option, converted to and from text by
 * NavigatorListBase.
 */
namespace Branorex.Presentation.Commands.Slider.Navigator.Bullets
{
	public sealed class Radius : NavigatorListBase
	{
		public Radius()
		{
		}

		protected override string PropertyName
		{
			get { return "ItemRadius"; }
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Navigator.Bullets.Radius";
		}
	}
}
