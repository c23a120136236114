/*
 * Keeps every CommandBase default; RefreshState enables it only while a project is open.
 */
namespace Branorex.Presentation.Commands.Content.Layout
{
	public sealed class Edit : CommandBase
	{
		public Edit()
		{
		}
	}
}
