using WebKit;

namespace WebKitNet
{
	public class DomObject : WebScriptObject
	{
		#region Constructor

		protected DomObject(IDOMObject obj)
			: base(obj)
		{
			// Only a wrapper made while caching is on keeps values, until caching is switched off.
			// The static event keeps each subscriber alive until then.
			if (IsCacheEnabled)
			{
				ResetCacheEvent += ResetCache;
				UsesCache = true;
			}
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
		
		/// <summary>
		/// True while this wrapper's stored values may be served as cached: a wrapper made while
		/// caching was off, or one already reset, always reads the engine again.
		/// </summary>
		protected bool UsesCache { get; private set; }

		protected virtual void ResetCache()
		{
			UsesCache = false;
		}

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
