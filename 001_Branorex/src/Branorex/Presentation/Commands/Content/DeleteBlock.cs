namespace Branorex.Presentation.Commands.Content
{
	public sealed class DeleteBlock : CommandBase
	{
		public DeleteBlock()
		{
		}
	}
}
