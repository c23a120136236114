/*
 * A ListBase command that adds only its option name.
 */
namespace Branorex.Presentation.Commands.Slider.Object
{
	public sealed class Recolor : ListBase
	{
		public Recolor()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Object.Recolor";
		}
	}
}
