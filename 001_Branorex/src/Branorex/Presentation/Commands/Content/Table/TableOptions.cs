/*
 * Declares only an empty constructor, so CommandBase supplies all behavior.
 */
namespace Branorex.Presentation.Commands.Content.Table
{
	public sealed class TableOptions : CommandBase
	{
		public TableOptions()
		{
		}
	}
}
