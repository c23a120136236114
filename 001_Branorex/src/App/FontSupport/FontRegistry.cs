using System;
using System.Collections.Generic;
using System.Web;

namespace App.FontSupport
{
	/// <summary>
	/// Keeps the web fonts a page links to: each font stylesheet address with the families it
	/// names ("...css?family=Open+Sans|Lato:400,700" names Open Sans and Lato).
	/// </summary>
	public sealed class FontRegistry
	{
		private static readonly FontRegistry instance = new FontRegistry();

		private readonly Dictionary<string, List<string>> cache = new Dictionary<string, List<string>>(StringComparer.Ordinal);

		private FontRegistry()
		{
		}

		public static FontRegistry Instance
		{
			get { return instance; }
		}

		public void AddFontToCache(string url)
		{
			if (string.IsNullOrEmpty(url) || this.cache.ContainsKey(url))
			{
				return;
			}
			var families = new List<string>();
			int query = url.IndexOf('?');
			if (query >= 0)
			{
				string family = HttpUtility.ParseQueryString(url.Substring(query + 1))["family"];
				if (!string.IsNullOrEmpty(family))
				{
					foreach (string part in family.Split('|'))
					{
						int weights = part.IndexOf(':');
						families.Add((weights >= 0 ? part.Substring(0, weights) : part).Trim());
					}
				}
			}
			this.cache.Add(url, families);
		}

		public IList<string> GetFamilies(string url)
		{
			List<string> families;
			return this.cache.TryGetValue(url, out families) ? families : new List<string>();
		}

		/// <summary>
		/// The addresses of the cached fonts among urls, in their order, each asking for the
		/// character subset when one is given.
		/// </summary>
		public IList<string> GetUsedFontsFromCachedSubset(IList<string> urls, string subset)
		{
			var result = new List<string>();
			foreach (string url in urls)
			{
				if (!this.cache.ContainsKey(url))
				{
					continue;
				}
				result.Add(string.IsNullOrEmpty(subset) ? url : url + (url.IndexOf('?') >= 0 ? "&" : "?") + "subset=" + subset);
			}
			return result;
		}
	}
}
