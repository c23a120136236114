/*
 * A sealed command that overrides nothing, so CommandBase alone decides its behaviour.
 */
namespace Branorex.Presentation.Commands.DevTools
{
	public sealed class SavePlugin : CommandBase
	{
		public SavePlugin()
		{
		}
	}
}
