/*
 * Declares only an empty constructor, so CommandBase supplies all behavior.
 */
namespace Branorex.Presentation.Commands.Design
{
	public sealed class SuggestDesignWithChangeIcon : CommandBase
	{
		public SuggestDesignWithChangeIcon()
		{
		}
	}
}
