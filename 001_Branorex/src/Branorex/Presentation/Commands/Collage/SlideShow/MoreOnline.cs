/*
 * Keeps every CommandBase default; it is enabled only while a project is open.
 */
namespace Branorex.Presentation.Commands.Collage.SlideShow
{
	public sealed class MoreOnline : CommandBase
	{
		public MoreOnline()
		{
		}
	}
}
