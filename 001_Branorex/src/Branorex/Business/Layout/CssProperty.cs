using System.Text;
using Branorex.Graph;
using Branorex.Business.Layout.Css;

namespace Branorex.Business.Layout
{
	public abstract class CssProperty : StyleProperty
	{
		/// <summary>
		/// Builds the CSS text for this property, given the defaults it is compared against.
		/// </summary>
		public abstract string GetCss(CssDefaults defaults);

		/// <summary>
		/// Appends "name: value;" to the declarations; an unset (empty) value appends nothing.
		/// </summary>
		protected static void AppendCss(StringBuilder css, string name, string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return;
			}
			if (css.Length > 0)
			{
				css.Append(' ');
			}
			css.Append(name).Append(": ").Append(value).Append(';');
		}

		/// <summary>
		/// A colour as CSS: the text it was given, else its web form; null when neither is set.
		/// </summary>
		protected static string GetCssColor(string value, ArtColor color)
		{
			return !string.IsNullOrEmpty(value) ? value : color != null ? color.ToWeb() : null;
		}

		/// <summary>
		/// A length in pixels; null while it is switched off or has no value.
		/// </summary>
		protected static string GetCssLength(IntProperty length)
		{
			return length.Enable && length.Value != null ? length.Value + "px" : null;
		}
	}
}
