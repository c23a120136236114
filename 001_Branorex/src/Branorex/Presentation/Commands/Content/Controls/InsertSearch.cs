/*
 * Through InsertBase, writes an input element of type search while ArtEditViewControl has an
 * active view.
 */
namespace Branorex.Presentation.Commands.Content.Controls
{
	public sealed class InsertSearch : InsertBase
	{
		public InsertSearch()
		{
		}

		protected override string InputType => "search";
	}
}
