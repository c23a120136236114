namespace Branorex.Presentation.Commands.Content
{
	public sealed class EditHtml : CommandBase
	{
		public EditHtml()
		{
		}
	}
}
