using System;
using System.Collections.Generic;

namespace App.FontSupport
{
	/// <summary>
	/// Keeps the web fonts a page links to: the address of each font stylesheet.
	/// </summary>
	public sealed class FontRegistry
	{
		private static readonly FontRegistry instance = new FontRegistry();

		private readonly HashSet<string> cache = new HashSet<string>(StringComparer.Ordinal);

		private FontRegistry()
		{
		}

		public static FontRegistry Instance
		{
			get { return instance; }
		}

		public void AddFontToCache(string url)
		{
			if (!string.IsNullOrEmpty(url))
			{
				this.cache.Add(url);
			}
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
				if (!this.cache.Contains(url))
				{
					continue;
				}
				result.Add(string.IsNullOrEmpty(subset) ? url : url + (url.IndexOf('?') >= 0 ? "&" : "?") + "subset=" + subset);
			}
			return result;
		}
	}
}
