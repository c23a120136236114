/*
 * Sealed UniversalDialogBase command; its only code of its own is an empty constructor.
 */
namespace Branorex.Presentation.Commands.Slider.Dialog
{
	public sealed class TextBlockUdCommand : UniversalDialogBase
	{
		public TextBlockUdCommand()
		{
		}
	}
}
