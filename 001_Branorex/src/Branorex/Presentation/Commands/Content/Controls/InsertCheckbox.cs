/*
 * Through InsertBase, writes an input element of type checkbox while ArtEditViewControl has an
 * active view.
 */
namespace Branorex.Presentation.Commands.Content.Controls
{
	public sealed class InsertCheckbox : InsertBase
	{
		public InsertCheckbox()
		{
		}

		protected override string InputType => "checkbox";
	}
}
