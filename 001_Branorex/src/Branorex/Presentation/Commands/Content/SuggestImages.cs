/*
 * Declares only an empty constructor, so CommandBase supplies all behavior.
 */
namespace Branorex.Presentation.Commands.Content
{
	public sealed class SuggestImages : CommandBase
	{
		public SuggestImages()
		{
		}
	}
}
