/*
 * A sealed command with no behaviour beyond what CommandBase provides.
 */
namespace Branorex.Presentation.Commands
{
	public sealed class SuggestMode : CommandBase
	{
		public SuggestMode()
		{
		}
	}
}
