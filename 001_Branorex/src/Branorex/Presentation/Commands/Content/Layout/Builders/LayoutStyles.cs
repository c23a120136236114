/*
 * A LayoutBase preset gallery that changes only its option name from the base's.
 */
namespace Branorex.Presentation.Commands.Content.Layout.Builders
{
	public sealed class LayoutStyles : LayoutBase
	{
		public LayoutStyles()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Content.Layout.Builders.LayoutStyles";
		}
	}
}
