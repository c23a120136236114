/*
 * Binds the navigator property BorderWidth, whose name differs from this class's, to a list option
 * via NavigatorListBase.
 */
namespace Branorex.Presentation.Commands.Slider.Navigator
{
	public sealed class BorderWeight : NavigatorListBase
	{
		public BorderWeight()
		{
		}

		protected override string PropertyName
		{
			get { return "BorderWidth"; }
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Navigator.BorderWeight";
		}
	}
}
