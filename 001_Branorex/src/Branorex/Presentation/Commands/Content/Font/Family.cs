/*
 * A ListBase command that overrides only its option name, Commands.Content.Font.Family.
 */
namespace Branorex.Presentation.Commands.Content.Font
{
	public sealed class Family : ListBase
	{
		public Family()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Content.Font.Family";
		}
	}
}
