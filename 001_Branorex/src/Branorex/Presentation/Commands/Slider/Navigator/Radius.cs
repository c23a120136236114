/*
 * Binds the navigator's Radius property to a list option through NavigatorListBase's
 * reflection-based get and set.
 */
namespace Branorex.Presentation.Commands.Slider.Navigator
{
	public sealed class Radius : NavigatorListBase
	{
		public Radius()
		{
		}

		protected override string PropertyName
		{
			get { return "Radius"; }
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Navigator.Radius";
		}
	}
}
