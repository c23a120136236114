/*
 * Sealed UniversalDialogBase command with nothing of its own beyond an empty constructor.
 */
namespace Branorex.Presentation.Commands.Slider.Dialog
{
	public sealed class ObjectUdCommand : UniversalDialogBase
	{
		public ObjectUdCommand()
		{
		}
	}
}
