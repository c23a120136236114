/*
 * A ListBase command whose only addition is its option name.
 */
namespace Branorex.Presentation.Commands.Slider.Shape
{
	public sealed class Padding : ListBase
	{
		public Padding()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Shape.Padding";
		}
	}
}
