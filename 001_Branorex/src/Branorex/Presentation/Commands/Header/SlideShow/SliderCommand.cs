/*
 * A sealed command that overrides nothing, so CommandBase alone decides its behaviour.
 */
namespace Branorex.Presentation.Commands.Header.SlideShow
{
	public sealed class SliderCommand : CommandBase
	{
		public SliderCommand()
		{
		}
	}
}
