/*
 * A ListBase command whose only addition is its option name key.
 */
namespace Branorex.Presentation.Commands.Slider.Font
{
	public sealed class Color : ListBase
	{
		public Color()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Font.Color";
		}
	}
}
