/*
 * Theme-setting list; an unknown value throws before ListBase's own SetOptionValue ever runs.
 */
namespace Branorex.Presentation.Commands.Design.HNavColor
{
	public sealed class HNavActiveItemBorderColor : DesignListBase
	{
		public HNavActiveItemBorderColor()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Design.HNavColor.HNavActiveItemBorderColor";
		}
	}
}
