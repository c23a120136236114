/*
 * A ListBase command that adds nothing but its option name.
 */
namespace Branorex.Presentation.Commands.Slider.Navigator
{
	public sealed class Position : ListBase
	{
		public Position()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Navigator.Position";
		}
	}
}
