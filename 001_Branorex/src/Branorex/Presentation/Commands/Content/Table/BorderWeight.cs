/*
 * Overrides only GetOptionName, so selection handling is ListBase's, left unchanged.
 */
namespace Branorex.Presentation.Commands.Content.Table
{
	public sealed class BorderWeight : ListBase
	{
		public BorderWeight()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Content.Table.BorderWeight";
		}
	}
}
