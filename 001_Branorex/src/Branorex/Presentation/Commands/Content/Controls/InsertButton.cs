/*
 * Through InsertBase, writes an input element of type button while ArtEditViewControl has an
 * active view.
 */
namespace Branorex.Presentation.Commands.Content.Controls
{
	public sealed class InsertButton : InsertBase
	{
		public InsertButton()
		{
		}

		protected override string InputType => "button";
	}
}
