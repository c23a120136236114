/*
 * ListBase command that only supplies its option name key.
 */
namespace Branorex.Presentation.Commands.Slider.Object
{
	public sealed class Flip : ListBase
	{
		public Flip()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Object.Flip";
		}
	}
}
