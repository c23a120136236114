/*
 * Through InsertBase, writes an input element of type radio while ArtEditViewControl has an active
 * view.
 */
namespace Branorex.Presentation.Commands.Content.Controls
{
	public sealed class InsertRadiobutton : InsertBase
	{
		public InsertRadiobutton()
		{
		}

		protected override string InputType => "radio";
	}
}
