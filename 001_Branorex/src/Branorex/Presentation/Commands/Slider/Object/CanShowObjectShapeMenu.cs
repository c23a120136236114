namespace Branorex.Presentation.Commands.Slider.Object
{
	public sealed class CanShowObjectShapeMenu : CommandBase
	{
		public CanShowObjectShapeMenu()
		{
		}
	}
}
