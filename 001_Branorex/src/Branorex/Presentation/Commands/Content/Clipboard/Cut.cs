/*
 * Keeps every CommandBase default; it is enabled only while a project is open.
 */
namespace Branorex.Presentation.Commands.Content.Clipboard
{
	public sealed class Cut : CommandBase
	{
		public Cut()
		{
		}
	}
}
