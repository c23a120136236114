/*
 * Represents a media block: ToCss writes its MediaQuerySelector child and then its Style child
 * wrapped in braces. Optimize is overridden to do nothing, so calling it leaves the contents as
 * parsed.
 */
using System.Text;

namespace Branorex.Web.Parsers.TidyCss
{
	public sealed class MediaQuery : Block
	{
		public MediaQuery()
		{
		}

		public override string ToCss()
		{
			StringBuilder buffer = new StringBuilder();

			var media = ChildBlocks.Find(block => block is MediaQuerySelector);
			buffer.Append(media.ToCss());
			var style = ChildBlocks.Find(block => block is Style);

			buffer.Append("{");
			buffer.Append(style.ToCss());
			buffer.Append("}");

			return buffer.ToString();
		}

		public override void Optimize()
		{
		}
	}
}
