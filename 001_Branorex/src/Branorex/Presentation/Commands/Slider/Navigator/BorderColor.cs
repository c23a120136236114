/*
 * Exposes the navigator's BorderColor property as a list option through NavigatorListBase's
 * reflection-based text conversion.
 */
namespace Branorex.Presentation.Commands.Slider.Navigator
{
	public sealed class BorderColor : NavigatorListBase
	{
		public BorderColor()
		{
		}

		protected override string PropertyName
		{
			get { return "BorderColor"; }
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Navigator.BorderColor";
		}
	}
}
