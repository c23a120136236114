/*
 * Keeps the CommandBase defaults, so it is enabled only while a project is open.
 */
namespace Branorex.Presentation.Commands.Content.Clipboard
{
	public sealed class Paste : CommandBase
	{
		public Paste()
		{
		}
	}
}
