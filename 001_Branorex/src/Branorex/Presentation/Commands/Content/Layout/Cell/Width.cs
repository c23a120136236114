/*
 * A ListBase command whose option name is Commands.Content.Layout.Cell.Width, with nothing else
 * overridden.
 */
namespace Branorex.Presentation.Commands.Content.Layout.Cell
{
	public sealed class Width : ListBase
	{
		public Width()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Content.Layout.Cell.Width";
		}
	}
}
