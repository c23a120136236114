/*
 * Binds the navigator's FillColor property to a list option; NavigatorListBase does the reading,
 * conversion and writing.
 */
namespace Branorex.Presentation.Commands.Slider.Navigator
{
	public sealed class BackgroundColor : NavigatorListBase
	{
		public BackgroundColor()
		{
		}

		protected override string PropertyName
		{
			get { return "FillColor"; }
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Navigator.BackgroundColor";
		}
	}
}
