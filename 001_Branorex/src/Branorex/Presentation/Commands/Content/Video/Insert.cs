/*
 * Declares only an empty constructor, so CommandBase supplies all behavior.
 */
namespace Branorex.Presentation.Commands.Content.Video
{
	public sealed class Insert : CommandBase
	{
		public Insert()
		{
		}
	}
}
