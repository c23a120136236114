/*
 * A ListBase command whose only member of its own is its option name.
 */
namespace Branorex.Presentation.Commands.Slider.Navigator
{
	public sealed class Transparency : ListBase
	{
		public Transparency()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Navigator.Transparency";
		}
	}
}
