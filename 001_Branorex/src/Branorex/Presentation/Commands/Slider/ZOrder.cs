/*
 * A slider list command that gives ListBase the option name Commands.Slider.ZOrder.
 */
namespace Branorex.Presentation.Commands.Slider
{
	public sealed class ZOrder : ListBase
	{
		public ZOrder()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.ZOrder";
		}
	}
}
