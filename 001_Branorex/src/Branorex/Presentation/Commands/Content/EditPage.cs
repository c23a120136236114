/*
 * Keeps the CommandBase defaults, so it is enabled only while a project is open.
 */
namespace Branorex.Presentation.Commands.Content
{
	public sealed class EditPage : CommandBase
	{
		public EditPage()
		{
		}
	}
}
