/*
 * Keeps every CommandBase default; it is enabled only while a project is open.
 */
namespace Branorex.Presentation.Commands.Collage.SlideShow
{
	public sealed class ConvertPictureFromClipartMenu : CommandBase
	{
		public ConvertPictureFromClipartMenu()
		{
		}
	}
}
