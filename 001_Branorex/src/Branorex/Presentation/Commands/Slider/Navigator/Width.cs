/*
 * ListBase command that only supplies its option name.
 */
namespace Branorex.Presentation.Commands.Slider.Navigator
{
	public sealed class Width : ListBase
	{
		public Width()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Navigator.Width";
		}
	}
}
