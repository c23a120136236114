/*
 * A sealed CommandBase command with nothing beyond an empty constructor.
 */
namespace Branorex.Presentation.Commands.Slider
{
	public sealed class ShowAppendNewSlideDialogMenu : CommandBase
	{
		public ShowAppendNewSlideDialogMenu()
		{
		}
	}
}
