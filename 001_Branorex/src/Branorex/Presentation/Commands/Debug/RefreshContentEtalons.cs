/*
 * Declares only an empty constructor, so CommandBase supplies all behavior.
 */
namespace Branorex.Presentation.Commands.Debug
{
	public sealed class RefreshContentEtalons : CommandBase
	{
		public RefreshContentEtalons()
		{
		}
	}
}
