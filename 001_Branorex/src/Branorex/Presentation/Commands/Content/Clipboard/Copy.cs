/*
 * Keeps the CommandBase defaults, so RefreshState enables it only while a project is open.
 */
namespace Branorex.Presentation.Commands.Content.Clipboard
{
	public sealed class Copy : CommandBase
	{
		public Copy()
		{
		}
	}
}
