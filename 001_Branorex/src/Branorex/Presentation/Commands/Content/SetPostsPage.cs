namespace Branorex.Presentation.Commands.Content
{
	public sealed class SetPostsPage : CommandBase
	{
		public SetPostsPage()
		{
		}
	}
}
