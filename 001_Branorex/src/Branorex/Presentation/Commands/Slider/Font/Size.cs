/*
 * ListBase command; the option name it returns is its only addition.
 */
namespace Branorex.Presentation.Commands.Slider.Font
{
	public sealed class Size : ListBase
	{
		public Size()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Font.Size";
		}
	}
}
