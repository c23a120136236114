/*
 * Sealed UniversalDialogBase command; all of its behaviour comes from the base class.
 */
namespace Branorex.Presentation.Commands.Slider.Dialog
{
	public sealed class CollageUdCommand : UniversalDialogBase
	{
		public CollageUdCommand()
		{
		}
	}
}
