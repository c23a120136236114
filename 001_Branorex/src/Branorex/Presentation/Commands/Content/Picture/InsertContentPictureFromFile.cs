/*
 * Declares only an empty constructor, so CommandBase supplies all behavior.
 */
namespace Branorex.Presentation.Commands.Content.Picture
{
	public sealed class InsertContentPictureFromFile : CommandBase
	{
		public InsertContentPictureFromFile()
		{
		}
	}
}
