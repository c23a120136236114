/*
 * A ListBase command that overrides only its option name, Commands.Content.Font.Size.
 */
namespace Branorex.Presentation.Commands.Content.Font
{
	public sealed class Size : ListBase
	{
		public Size()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Content.Font.Size";
		}
	}
}
