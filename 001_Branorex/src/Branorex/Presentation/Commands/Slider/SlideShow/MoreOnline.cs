/*
 * A sealed slide show command that adds nothing to CommandBase's own behaviour.
 */
namespace Branorex.Presentation.Commands.Slider.SlideShow
{
	public sealed class MoreOnline : CommandBase
	{
		public MoreOnline()
		{
		}
	}
}
