namespace ns37
{
	/// <summary>
	/// The default values a CSS property writes against; named only by CssProperty.GetCss.
	/// </summary>
	public class CssDefaults
	{
	}
}
