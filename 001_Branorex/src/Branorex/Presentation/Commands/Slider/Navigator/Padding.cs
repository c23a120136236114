/*
 * Binds the navigator's Padding property to a list option, with text conversion done by
 * NavigatorListBase.
 */
namespace Branorex.Presentation.Commands.Slider.Navigator
{
	public sealed class Padding : NavigatorListBase
	{
		public Padding()
		{
		}

		protected override string PropertyName
		{
			get { return "Padding"; }
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Navigator.Padding";
		}
	}
}
