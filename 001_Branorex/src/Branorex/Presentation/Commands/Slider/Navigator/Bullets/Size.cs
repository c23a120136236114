/*
 * Binds the navigator's ItemSize property to a list option through NavigatorListBase's reflection
 * lookup and conversion.
 */
namespace Branorex.Presentation.Commands.Slider.Navigator.Bullets
{
	public sealed class Size : NavigatorListBase
	{
		public Size()
		{
		}

		protected override string PropertyName
		{
			get { return "ItemSize"; }
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Navigator.Bullets.Size";
		}
	}
}
