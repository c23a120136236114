/*
 * Overrides only GetOptionName, so selection handling is ListBase's, left unchanged.
 */
namespace Branorex.Presentation.Commands.Content.Layout.Separator
{
	public sealed class Options : ListBase
	{
		public Options()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Content.Layout.Separator.Options";
		}
	}
}
