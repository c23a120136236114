/*
 * Theme-setting list; an unknown value throws before ListBase's own SetOptionValue ever runs.
 */
namespace Branorex.Presentation.Commands.Design.Transparency
{
	public sealed class SheetTransparencyBuilder : DesignListBase
	{
		public SheetTransparencyBuilder()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Design.Transparency.SheetTransparencyBuilder";
		}
	}
}
