/*
 * Marker block type for a media query's condition, which MediaQuery.ToCss finds by its type.
 */
namespace Branorex.Web.Parsers.TidyCss
{
	public sealed class MediaQuerySelector : Block
	{
		public MediaQuerySelector()
		{
		}
	}
}
