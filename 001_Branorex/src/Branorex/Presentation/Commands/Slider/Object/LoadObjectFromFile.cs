namespace Branorex.Presentation.Commands.Slider.Object
{
	public sealed class LoadObjectFromFile : CommandBase
	{
		public LoadObjectFromFile()
		{
		}
	}
}
