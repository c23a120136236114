/*
 * A sealed command that overrides nothing, so CommandBase alone decides its behaviour.
 */
namespace Branorex.Presentation.Commands
{
	public sealed class SendFeedBack : CommandBase
	{
		public SendFeedBack()
		{
		}
	}
}
