/*
 * A list command that gives ListBase the option name Commands.Slider.SlideShow.MotionSelect.
 */
namespace Branorex.Presentation.Commands.Slider.SlideShow
{
	public sealed class MotionSelect : ListBase
	{
		public MotionSelect()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.SlideShow.MotionSelect";
		}
	}
}
