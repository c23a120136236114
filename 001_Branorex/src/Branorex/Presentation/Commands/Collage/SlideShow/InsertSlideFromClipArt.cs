/*
 * Keeps the CommandBase defaults, so RefreshState enables it only while a project is open.
 */
namespace Branorex.Presentation.Commands.Collage.SlideShow
{
	public sealed class InsertSlideFromClipArt : CommandBase
	{
		public InsertSlideFromClipArt()
		{
		}
	}
}
