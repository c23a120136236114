/*
 * A ListBase command that differs from its base only in its option name.
 */
namespace Branorex.Presentation.Commands.Slider.Font
{
	public sealed class Family : ListBase
	{
		public Family()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Slider.Font.Family";
		}
	}
}
