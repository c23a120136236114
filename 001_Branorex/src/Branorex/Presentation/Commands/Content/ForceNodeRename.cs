namespace Branorex.Presentation.Commands.Content
{
	public sealed class ForceNodeRename : CommandBase
	{
		public ForceNodeRename()
		{
		}
	}
}
