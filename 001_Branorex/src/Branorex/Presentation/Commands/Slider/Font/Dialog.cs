/*
 * A sealed CommandBase command that adds only an empty constructor.
 */
namespace Branorex.Presentation.Commands.Slider.Font
{
	public sealed class Dialog : CommandBase
	{
		public Dialog()
		{
		}
	}
}
