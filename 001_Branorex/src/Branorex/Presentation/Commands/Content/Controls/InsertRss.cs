/*
 * Derives from CommandBase directly and keeps its defaults, so it is enabled only while a project
 * is open.
 */
namespace Branorex.Presentation.Commands.Content.Controls
{
	public sealed class InsertRss : CommandBase
	{
		public InsertRss()
		{
		}
	}
}
