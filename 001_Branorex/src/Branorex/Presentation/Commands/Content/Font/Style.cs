/*
 * A ListBase command that overrides only its option name, Commands.Content.Font.Style.
 */
namespace Branorex.Presentation.Commands.Content.Font
{
	public sealed class Style : ListBase
	{
		public Style()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Content.Font.Style";
		}
	}
}
