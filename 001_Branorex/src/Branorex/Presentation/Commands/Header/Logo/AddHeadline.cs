/*
 * A sealed command that overrides nothing, so CommandBase alone decides its behaviour.
 */
namespace Branorex.Presentation.Commands.Header.Logo
{
	public sealed class AddHeadline : CommandBase
	{
		public AddHeadline()
		{
		}
	}
}
