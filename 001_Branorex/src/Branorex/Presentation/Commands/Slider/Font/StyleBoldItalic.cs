/*
 * Sealed CommandBase command that adds only an empty constructor to its base.
 */
namespace Branorex.Presentation.Commands.Slider.Font
{
	public sealed class StyleBoldItalic : CommandBase
	{
		public StyleBoldItalic()
		{
		}
	}
}
