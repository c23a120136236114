/*
 * A LayoutBase preset gallery that changes only its option name from the base's.
 */
namespace Branorex.Presentation.Commands.Content.Layout.Builders
{
	public sealed class RowStyles : LayoutBase
	{
		public RowStyles()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Content.Layout.Builders.RowStyles";
		}
	}
}
