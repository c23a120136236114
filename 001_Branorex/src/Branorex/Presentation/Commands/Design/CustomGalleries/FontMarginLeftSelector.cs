/*
 * Theme-setting list; the chosen value is selected in the design state before ListBase stores it,
 * and an unknown name throws.
 */
namespace Branorex.Presentation.Commands.Design.CustomGalleries
{
	public sealed class FontMarginLeftSelector : DesignListBase
	{
		public FontMarginLeftSelector()
		{
		}

		protected override string GetOptionName()
		{
			return "Commands.Design.CustomGalleries.FontMarginLeftSelector";
		}
	}
}
