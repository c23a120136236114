/*
 * Exposes the engine's web cache as a singleton: whether it is disabled, statistics for each kind
 * of resource, and emptying it. The constructor creates the native cache object once, and the
 * members then call through it after a thread check. Statistics builds a fresh dictionary on every
 * read. WebCacheStatistics holds the four numbers for one kind.
 */
using System;
using System.Collections.Generic;
using WebKit;

namespace WebKitNet
{
	public sealed class WebCache : Branorex.Patterns.Singleton<WebCache>
	{
		#region Constructor

		public WebCache()
		{
			WinHelper.CheckThreadSafety();

			// Create instance
			//
			object o;
			int result = WinHelper.WebKitCreateInstance(ref WinHelper.CLSID_WebCache, IntPtr.Zero, ref WinHelper.IID_IWebCache, out o);
			if (result != 0)
				throw new System.Runtime.InteropServices.COMException("Cannot create WebKit WebCache instance.", result);
			_cache = (IWebCache) o;
		}

		#endregion

		#region Properties

		private readonly IWebCache _cache;

		/// <summary>
		/// The kinds that Statistics reports. Each string is both the key read from every property
		/// bag and the key of the returned dictionary.
		/// </summary>
		private static readonly string[] StatisticsKeys = new string[] { "images", "style sheets", "xsl", "scripts" };

		public bool Disabled
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return Convert.ToBoolean(_cache.disabled());
			}
			set
			{
				WinHelper.CheckThreadSafety();
				_cache.setDisabled(Convert.ToInt32(value));
			}
		}

		public IDictionary<string, WebCacheStatistics> Statistics
		{
			get
			{
				WinHelper.CheckThreadSafety();
				Dictionary<string, WebCacheStatistics> dict = new Dictionary<string, WebCacheStatistics>();
				// The engine returns property bags. Bag 0 fills count, bag 1 size, bag 2 liveSize
				// and bag 3 decodedSize, all read with the same key; for example, the 'scripts'
				// entry combines the 'scripts' value from all four bags.
				object[] stats = _cache.statisticsSA();
				for (int i = 0; i < StatisticsKeys.Length; i++)
				{
					string key = StatisticsKeys[i];
					// Boxed zeros remain if Read does not overwrite them. The (int) unboxing below
					// throws InvalidCastException unless the stored box holds an int.
					object count = 0;
					object size = 0;
					object liveSize = 0;
					object decodedSize = 0;
					((ILocalPropertyBag) stats[0]).Read(key, ref count, null);
					((ILocalPropertyBag) stats[1]).Read(key, ref size, null);
					((ILocalPropertyBag) stats[2]).Read(key, ref liveSize, null);
					((ILocalPropertyBag) stats[3]).Read(key, ref decodedSize, null);
					dict.Add(key, new WebCacheStatistics((int) count, (int) size, (int) liveSize, (int) decodedSize));
				}
				return dict;
			}
		}

		#endregion

		#region Methods

		public void Empty()
		{
			WinHelper.CheckThreadSafety();
			_cache.empty();
		}

		#endregion
	}

	/// <summary>
	/// Fixed once built. WebCache.Statistics creates a new one for each kind on every read.
	/// </summary>
	public sealed class WebCacheStatistics
	{
		#region Constructor

		internal WebCacheStatistics(int count, int size, int liveSize, int decodedSize)
		{
			_count = count;
			_size = size;
			_liveSize = liveSize;
			_decodedSize = decodedSize;
		}

		#endregion

		#region Properties

		private readonly int _count;
		public int Count
		{
			get { return _count; }
		}

		private readonly int _size;
		public int Size
		{
			get { return _size; }
		}

		private readonly int _liveSize;
		public int LiveSize
		{
			get { return _liveSize; }
		}

		private readonly int _decodedSize;
		public int DecodedSize
		{
			get { return _decodedSize; }
		}

		#endregion
	}
}
