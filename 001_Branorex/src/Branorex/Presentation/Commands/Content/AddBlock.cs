namespace Branorex.Presentation.Commands.Content
{
	public sealed class AddBlock : CommandBase
	{
		public AddBlock()
		{
		}
	}
}
