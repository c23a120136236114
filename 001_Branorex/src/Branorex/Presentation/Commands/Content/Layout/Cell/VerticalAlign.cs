/*
 * A ListBase command that overrides only its option name,
 * Commands.Content.Layout.Cell.VerticalAlign, and keeps every other ListBase default.
 */
namespace Branorex.Presentation.Commands.Content.Layout.Cell
{
	public sealed class VerticalAlign : ListBase
	{
		public VerticalAlign()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Content.Layout.Cell.VerticalAlign";
		}
	}
}
