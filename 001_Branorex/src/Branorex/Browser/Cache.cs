/*
 * Keeps an in-memory map from string keys to raw byte payloads, and callers read and change the
 * exposed dictionary directly.
 */
using System.Collections.Generic;

namespace Branorex.Browser
{
	public sealed class Cache
	{
		public Cache()
        {
        }

		Dictionary<string, CacheData> _items = new Dictionary<string,CacheData>();
		public Dictionary<string, CacheData> Items
		{
			get { return _items; }
		}
	}

	public sealed class CacheData
	{
        public byte[] Data;
	}
}
