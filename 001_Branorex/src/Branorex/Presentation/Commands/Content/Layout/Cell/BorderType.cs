/*
 * A ListBase command whose option name is Commands.Content.Layout.Cell.BorderType, with nothing
 * else overridden.
 */
namespace Branorex.Presentation.Commands.Content.Layout.Cell
{
	public sealed class BorderType : ListBase
	{
		public BorderType()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Content.Layout.Cell.BorderType";
		}
	}
}
