/*
 * Keeps every CommandBase default; RefreshState enables it only while a project is open.
 */
namespace Branorex.Presentation.Commands.Content.Clipboard
{
	public sealed class PasteAsText : CommandBase
	{
		public PasteAsText()
		{
		}
	}
}
