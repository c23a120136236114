/*
 * ListBase command that only supplies its option name.
 */
namespace Branorex.Presentation.Commands.Slider.Navigator
{
	public sealed class Shadow : ListBase
	{
		public Shadow()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Navigator.Shadow";
		}
	}
}
