/*
 * Binds the navigator's BorderStyle property to a list option; text conversion and enabling come
 * from NavigatorListBase.
 */
namespace Branorex.Presentation.Commands.Slider.Navigator
{
	public sealed class BorderStyle : NavigatorListBase
	{
		public BorderStyle()
		{
		}

		protected override string PropertyName
		{
			get { return "BorderStyle"; }
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Navigator.BorderStyle";
		}
	}
}
