/*
 * Declares only an empty constructor, so CommandBase supplies all behavior.
 */
namespace Branorex.Presentation.Commands.Content.Table.WithinTableEditingCommands
{
	public sealed class MergeCells : CommandBase
	{
		public MergeCells()
		{
		}
	}
}
