using ns37;

namespace Branorex.Business.Layout
{
	public abstract class CssProperty : StyleProperty
	{
		/// <summary>
		/// Builds the CSS text for this property, given the defaults it is compared against.
		/// </summary>
		public abstract string GetCss(CssDefaults defaults);
	}
}
