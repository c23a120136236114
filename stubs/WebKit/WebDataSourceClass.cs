// Stand-in for the WebKit COM engine's data source, which cannot be had here: the loaded page's
// source text and the subresources added to it (kept in the engine's cache, WebCacheClass).
using System.Collections.Generic;

namespace WebKit
{
	public class WebDataSourceClass : IWebDataSource, IWebDocumentRepresentation
	{
		internal static int Count;
		private readonly string source;
		private readonly Dictionary<string, WebResource> subresources = new Dictionary<string, WebResource>();

		public WebDataSourceClass(string source)
		{
			Count++;
			this.source = source;
		}

		public IWebDocumentRepresentation representation()
		{
			return this;
		}

		public string documentSource()
		{
			return this.source;
		}

		public void addSubresource(WebResource subresource)
		{
			this.subresources[subresource.URL()] = subresource;
			WebCacheClass.Add(subresource);
		}

		public WebResource subresourceForURL(string url)
		{
			return this.subresources.TryGetValue(url, out WebResource resource) ? resource : null;
		}
	}
}
