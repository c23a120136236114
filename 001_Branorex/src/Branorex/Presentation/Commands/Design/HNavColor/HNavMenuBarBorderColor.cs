/*
 * Theme-setting list; an unknown value throws before ListBase's own SetOptionValue ever runs.
 */
namespace Branorex.Presentation.Commands.Design.HNavColor
{
	public sealed class HNavMenuBarBorderColor : DesignListBase
	{
		public HNavMenuBarBorderColor()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Design.HNavColor.HNavMenuBarBorderColor";
		}
	}
}
