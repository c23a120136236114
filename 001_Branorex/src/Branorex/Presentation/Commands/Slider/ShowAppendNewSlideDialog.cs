/*
 * Sealed CommandBase command that adds only an empty constructor.
 */
namespace Branorex.Presentation.Commands.Slider
{
	public sealed class ShowAppendNewSlideDialog : CommandBase
	{
		public ShowAppendNewSlideDialog()
		{
		}
	}
}
