/*
 * A ListBase command that overrides only its option name, Commands.Content.Font.Effect.
 */
namespace Branorex.Presentation.Commands.Content.Font
{
	public sealed class Effect : ListBase
	{
		public Effect()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Content.Font.Effect";
		}
	}
}
