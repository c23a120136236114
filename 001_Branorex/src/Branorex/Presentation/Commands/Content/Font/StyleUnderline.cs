/*
 * Keeps every CommandBase default; RefreshState enables it only while a project is open.
 */
namespace Branorex.Presentation.Commands.Content.Font
{
	public sealed class StyleUnderline : CommandBase
	{
		public StyleUnderline()
		{
		}
	}
}
