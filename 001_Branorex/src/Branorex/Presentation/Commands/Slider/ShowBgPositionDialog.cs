namespace Branorex.Presentation.Commands.Slider
{
	public sealed class ShowBgPositionDialog : CommandBase
	{
		public ShowBgPositionDialog()
		{
		}
	}
}
