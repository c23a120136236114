/*
 * A sealed command that adds nothing to what CommandBase does.
 */
namespace Branorex.Presentation.Commands.Slider
{
	public sealed class ShowSlideShowPanelMenu : CommandBase
	{
		public ShowSlideShowPanelMenu()
		{
		}
	}
}
