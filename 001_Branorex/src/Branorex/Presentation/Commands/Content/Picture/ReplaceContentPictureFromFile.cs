/*
 * Declares only an empty constructor, so CommandBase supplies all behavior.
 */
namespace Branorex.Presentation.Commands.Content.Picture
{
	public sealed class ReplaceContentPictureFromFile : CommandBase
	{
		public ReplaceContentPictureFromFile()
		{
		}
	}
}
