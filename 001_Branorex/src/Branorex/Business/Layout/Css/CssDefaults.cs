namespace Branorex.Business.Layout.Css
{
	/// <summary>
	/// The default values a CSS property writes against; named only by CssProperty.GetCss.
	/// </summary>
	public class CssDefaults
	{
	}
}
