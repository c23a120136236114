/*
 * Keeps the CommandBase defaults, so RefreshState enables it only while a project is open.
 */
namespace Branorex.Presentation.Commands.Collage.Background
{
	public sealed class Image : CommandBase
	{
		public Image()
		{
		}
	}
}
