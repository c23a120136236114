/*
 * A ListBase command whose option name is Commands.Content.Layout.Cell.TextColor, with nothing
 * else overridden.
 */
namespace Branorex.Presentation.Commands.Content.Layout.Cell
{
	public sealed class TextColor : ListBase
	{
		public TextColor()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Content.Layout.Cell.TextColor";
		}
	}
}
