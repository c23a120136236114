// Stand-in for the WebKit COM engine's frame, which cannot be had here: loading HTML parses it
// into a new document (HtmlAgilityPack) and a new data source holding the source text.
using System;

namespace WebKit
{
	public class WebFrameClass : IWebFrame
	{
		internal static int Count;
		internal HtmlDomDocument Document = new HtmlDomDocument(string.Empty);
		private WebDataSourceClass source = new WebDataSourceClass(string.Empty);

		internal event EventHandler Loaded;

		public WebFrameClass()
		{
			Count++;
		}

		public IDOMDocument DOMDocument()
		{
			return this.Document;
		}

		public IWebDataSource dataSource()
		{
			return this.source;
		}

		public void loadHTMLString(string html, string baseURL)
		{
			this.Document = new HtmlDomDocument(html);
			this.source = new WebDataSourceClass(html);
			this.Loaded?.Invoke(this, EventArgs.Empty);
		}
	}
}
