/*
 * Keeps every CommandBase default; RefreshState enables it only while a project is open.
 */
namespace Branorex.Presentation.Commands.Content
{
	public sealed class EditPost : CommandBase
	{
		public EditPost()
		{
		}
	}
}
