using WebKit;

namespace WebKitNet
{
	public class DomObject : WebScriptObject
	{
		#region Constructor

		protected DomObject(IDOMObject obj)
			: base(obj)
		{
			// Subscribes only if caching is on at construction. Wrappers made while it is off are
			// never reset. The static event keeps each subscriber alive until caching is switched
			// off.
			if (IsCacheEnabled)
				ResetCacheEvent += ResetCache;
		}

		#endregion

		#region Properties

		internal new IDOMObject NativeObject
		{
			get { return (IDOMObject) _object; }
		}

		internal static IDOMObject GetNativeObject(DomObject other)
		{
			return (other != null) ? other.NativeObject : null;
		}

		#endregion

		#region Cache

		internal delegate void ResetCacheEventHandler();
		internal static event ResetCacheEventHandler ResetCacheEvent;
		
		protected virtual void ResetCache() { }

		private static bool _isCacheEnabled = false;
		public static bool IsCacheEnabled
		{
			get { return _isCacheEnabled; }
			set
			{
				bool prev = _isCacheEnabled;
				_isCacheEnabled = value;
				// Resets run only on an on-to-off switch. The subscriber list is then dropped, so
				// wrappers created after caching is turned on again subscribe afresh.
				if (prev && !value && ResetCacheEvent != null)
				{
					ResetCacheEvent();
					ResetCacheEvent = null;
				}
			}
		}

		#endregion
	}
}
