/*
 * A sealed command that overrides nothing, so CommandBase alone decides its behaviour.
 */
namespace Branorex.Presentation.Commands.Images
{
	public sealed class RemoveAlbum : CommandBase
	{
		public RemoveAlbum()
		{
		}
	}
}
