namespace Branorex.Presentation.Commands.Content
{
	public sealed class EditFooter : CommandBase
	{
		public EditFooter()
		{
		}
	}
}
