/*
 * A LayoutBase preset gallery that changes only its option name from the base's.
 */
namespace Branorex.Presentation.Commands.Content.Layout
{
	public sealed class Layout : LayoutBase
	{
		public Layout()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Content.Layout.Layout";
		}
	}
}
