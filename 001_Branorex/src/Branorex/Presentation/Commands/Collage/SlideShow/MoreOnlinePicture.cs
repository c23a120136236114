/*
 * Keeps every CommandBase default; RefreshState enables it only while a project is open.
 */
namespace Branorex.Presentation.Commands.Collage.SlideShow
{
	public sealed class MoreOnlinePicture : CommandBase
	{
		public MoreOnlinePicture()
		{
		}
	}
}
