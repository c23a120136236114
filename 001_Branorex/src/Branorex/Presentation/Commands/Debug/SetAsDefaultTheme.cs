/*
 * Declares only an empty constructor, so CommandBase supplies all behavior.
 */
namespace Branorex.Presentation.Commands.Debug
{
	public sealed class SetAsDefaultTheme : CommandBase
	{
		public SetAsDefaultTheme()
		{
		}
	}
}
