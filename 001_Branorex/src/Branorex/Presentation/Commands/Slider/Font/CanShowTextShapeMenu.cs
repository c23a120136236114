namespace Branorex.Presentation.Commands.Slider.Font
{
	public sealed class CanShowTextShapeMenu : CommandBase
	{
		public CanShowTextShapeMenu()
		{
		}
	}
}
