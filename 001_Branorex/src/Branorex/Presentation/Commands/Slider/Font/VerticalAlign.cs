/*
 * A ListBase command whose only behaviour of its own is returning its option name.
 */
namespace Branorex.Presentation.Commands.Slider.Font
{
	public sealed class VerticalAlign : ListBase
	{
		public VerticalAlign()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Font.VerticalAlign";
		}
	}
}
