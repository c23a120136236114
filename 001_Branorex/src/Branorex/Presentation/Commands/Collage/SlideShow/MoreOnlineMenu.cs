/*
 * Keeps the CommandBase defaults, so it is enabled only while a project is open.
 */
namespace Branorex.Presentation.Commands.Collage.SlideShow
{
	public sealed class MoreOnlineMenu : CommandBase
	{
		public MoreOnlineMenu()
		{
		}
	}
}
