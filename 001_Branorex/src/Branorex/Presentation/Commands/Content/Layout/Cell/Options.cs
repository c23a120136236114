/*
 * A ListBase command whose option name is Commands.Content.Layout.Cell.Options, with nothing else
 * overridden.
 */
namespace Branorex.Presentation.Commands.Content.Layout.Cell
{
	public sealed class Options : ListBase
	{
		public Options()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Content.Layout.Cell.Options";
		}
	}
}
