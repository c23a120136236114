/*
 * Cell background color command; it only supplies its option key through GetOptionName.
 */
namespace Branorex.Presentation.Commands.Content.Layout.Cell
{
	internal sealed class BackgroundColor : BackgroundColorBase
	{
		public BackgroundColor()
		{
		}

		protected override string GetOptionName()
		{
			return "Content.Layout.Cell.BackgroundColor";
		}
	}
}
