/*
 * ListBase command whose only member of its own is the option name.
 */
namespace Branorex.Presentation.Commands.Slider.Navigator
{
	public sealed class Gradient : ListBase
	{
		public Gradient()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Navigator.Gradient";
		}
	}
}
