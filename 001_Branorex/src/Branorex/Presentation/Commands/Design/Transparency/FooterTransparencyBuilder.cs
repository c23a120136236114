/*
 * Theme-setting list; the chosen value is selected in the design state before ListBase stores it,
 * and an unknown name throws.
 */
namespace Branorex.Presentation.Commands.Design.Transparency
{
	public sealed class FooterTransparencyBuilder : DesignListBase
	{
		public FooterTransparencyBuilder()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Design.Transparency.FooterTransparencyBuilder";
		}
	}
}
