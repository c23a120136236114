namespace Branorex.Presentation.Commands.Content
{
	public sealed class ShowHidePostHeader : CommandBase
	{
		public ShowHidePostHeader()
		{
		}
	}
}
