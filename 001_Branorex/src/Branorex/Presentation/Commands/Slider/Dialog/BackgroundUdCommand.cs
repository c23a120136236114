/*
 * A sealed UniversalDialogBase command that adds only an empty constructor.
 */
namespace Branorex.Presentation.Commands.Slider.Dialog
{
	public sealed class BackgroundUdCommand : UniversalDialogBase
	{
		public BackgroundUdCommand()
		{
		}
	}
}
