// Stand-in for the WebKit COM engine's memory cache, which cannot be had here: it holds the
// subresources added to data sources and counts them per kind (images, style sheets, xsl,
// scripts) in four property bags: count, size, live size, decoded size.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace WebKit
{
	[Guid("2C1D1F1A-7B05-4D3B-9A0E-5E0C3A9B0002")]
	public class WebCacheClass : IWebCache
	{
		private static readonly List<WebResource> resources = new List<WebResource>();
		private static bool isDisabled;

		internal static void Add(WebResource resource)
		{
			if (!isDisabled)
				resources.Add(resource);
		}

		private static string Kind(WebResource resource)
		{
			string mime = resource.MIMEType() ?? string.Empty;
			return mime.StartsWith("image/") ? "images" : mime == "text/css" ? "style sheets" : mime.Contains("xsl") ? "xsl" : mime.Contains("javascript") ? "scripts" : null;
		}

		public object[] statisticsSA()
		{
			var kinds = new[] { "images", "style sheets", "xsl", "scripts" };
			PropertyBag count = new PropertyBag(), size = new PropertyBag();
			foreach (string kind in kinds)
			{
				var items = resources.Where(r => Kind(r) == kind).ToList();
				count.Values[kind] = items.Count;
				size.Values[kind] = items.Sum(r => r.data() == null ? 0 : r.data().Length);
			}
			return new object[] { count, size, size, size };
		}

		public void empty()
		{
			resources.Clear();
		}

		public void setDisabled(int disabled)
		{
			isDisabled = disabled != 0;
			if (isDisabled)
				resources.Clear();
		}

		public int disabled()
		{
			return isDisabled ? 1 : 0;
		}

		private sealed class PropertyBag : ILocalPropertyBag
		{
			public readonly Dictionary<string, object> Values = new Dictionary<string, object>();

			public void Read(string pszPropName, ref object pVar, object pErrorLog)
			{
				if (this.Values.TryGetValue(pszPropName, out object value))
					pVar = value;
			}
		}
	}
}
