/*
 * Checks how editor HTML is normalized into stored XHTML and how URLs are encoded, decoded and
 * rewritten between preview and stored form. Preview image URLs start with
 * WebSettings.WebArchiveBaseImageURL; normalizing and ResolveImagesUrls strip that prefix, while
 * AdjustImageURLForPreview and FixCSSImageRefs add it.
 */
using Branorex.Web.Parsers;
using Xunit;

namespace Branorex.Tests.Web
{
	public class HtmlConverterTests
	{
		[Fact]
		public void EditorHtmlIsNormalizedToStoredXhtml()
		{
			string image = WebSettings.WebArchiveBaseImageURL;
			string html = "<p class=\"Apple-style-span\" style=\"-webkit-text-size-adjust: auto; margin-top: 0px; margin-right: 0px; margin-bottom: 0px; margin-left: 0px\">"
				+ "Tom &amp; Jerry&nbsp;<b>big</b> <i>show</i><br><img src=\"" + image + "images/a%20b.png\"></p>"
				+ "<table class=\"grid art-preview-show-borders-table wide\"><tr><td class=\"art-preview-show-borders-cell\">1</td></tr></table>"
				+ "<script type=\"text/javascript\">if (a < b && c) { go(); }</script><p></p>";

			// The Apple-style-span class and webkit property go, the four zero margins become
			// margin:0, br and img are self-closed, the base prefix is cut from the src, the
			// preview border classes leave the table and cell, the empty paragraph is dropped, and
			// the script body is wrapped in commented CDATA markers.
			string result = HtmlConverter.NormalizeHtml(html);

			Assert.Equal("\r\n<p style=\"margin:0;\">Tom &amp; Jerry&nbsp;<b>big</b> <i>show</i><br /><img src=\"images/a%20b.png\" /></p>\r\n"
				+ "<table class=\"grid wide\">\r\n\t<tr>\r\n\t\t<td>1</td>\r\n\t</tr>\r\n</table>\r\n"
				+ "<script type=\"text/javascript\">\r\n/*<![CDATA[*/\r\nif (a < b && c) { go(); }\r\n/*]]>*/\r\n</script>\r\n", result);
			// A second pass returns the same text.
			Assert.Equal(result, HtmlConverter.NormalizeHtml(result));
			// The html and body wrappers are removed and no line breaks are added around a header
			// element.
			Assert.Equal("<header>h</header>", HtmlConverter.NormalizeHtml("<html><body><header>h</header></body></html>"));
			Assert.Equal("", HtmlConverter.NormalizeHtml(null));
		}

		[Fact]
		public void UrisAreEncodedPerSegmentAndDecoded()
		{
			// Spaces in path and query are percent-encoded, &amp; becomes &, %41 is decoded to A,
			// and the fragment is left as given.
			Assert.Equal("http://host/a%20b/c+d?x=1%202&y=A#f g", HtmlConverter.EncodeUrl("http://host/a b/c+d?x=1 2&amp;y=%41#f g"));
			// Backslashes become slashes and an existing %20 is not encoded again.
			Assert.Equal("/a%20b/", HtmlConverter.EncodeUrl("\\a%20b\\"));
			Assert.Equal("data:a b", HtmlConverter.EncodeUrl("data:a b"));
			// A "?" after "#" belongs to the fragment, not a query.
			Assert.Equal("page.html#/a?b", HtmlConverter.EncodeUrl("page.html#/a?b"));
			// Encoded & and = inside a query value stay encoded so they do not split the
			// parameter.
			Assert.Equal("a?q=x%26y%3Dz&r=1", HtmlConverter.EncodeUrl("a?q=x%26y%3Dz&r=1"));
			// Decoding turns %20 into a space but leaves "+" as it is.
			Assert.Equal("a b+c", HtmlConverter.DecodeUrl("a%20b+c"));
		}

		[Fact]
		public void PreviewUrlsAreBuiltFromTheBaseAddresses()
		{
			string image = WebSettings.WebArchiveBaseImageURL;

			// A backslash path becomes a slash path, its space is encoded, and the image base is
			// prefixed; absolute http URLs pass through.
			Assert.Equal(image + "img/a%20b.png", HtmlUtility.AdjustImageURLForPreview("\\img\\a b.png"));
			Assert.Equal("http://host/a.png", HtmlUtility.AdjustImageURLForPreview("http://host/a.png"));
			Assert.Equal(WebSettings.WebArchiveBaseTextURL + "page.html", HtmlUtility.MainResourceURL);
			// A relative CSS url() reference gets the base plus the stylesheet's folder.
			Assert.Equal("a{background:url('" + image + "css/x.png')}", HtmlUtility.FixCSSImageRefs("a{background:url('x.png')}", "css/"));
			Assert.Equal("<p style=\"background:url(images/x.png);\">z</p>", HtmlConverter.ResolveImagesUrls("<p style=\"background:url(" + image + "images/x.png);\">z</p>"));
			Assert.Equal("image/jpeg", HtmlUtility.ContentTypeFromFilename("a.JPG"));
		}
	}
}
