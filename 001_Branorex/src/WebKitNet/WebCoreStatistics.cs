/*
 * Singleton front for the engine's core statistics object. It gives counts of JavaScript objects
 * (all, global and protected) and of cached font data, and it can purge inactive font data. Every
 * count is fetched from the engine on each read and cast to int.
 */
using System;
using WebKit;

namespace WebKitNet
{
	public sealed class WebCoreStatistics : Branorex.Patterns.Singleton<WebCoreStatistics>
	{
		#region Constructor

		public WebCoreStatistics()
		{
			WinHelper.CheckThreadSafety();

			// Create instance
			//
			object o;
			// A nonzero HRESULT stops construction with a COMException that carries the code.
			int result = WinHelper.WebKitCreateInstance(ref WinHelper.CLSID_WebCoreStatistics, IntPtr.Zero, ref WinHelper.IID_IWebCoreStatistics, out o);
			if (result != 0)
				throw new System.Runtime.InteropServices.COMException("Cannot create WebKit WebCoreStatistics instance.", result);
			_stats = (IWebCoreStatistics) o;
		}

		#endregion

		#region Properties

		private readonly IWebCoreStatistics _stats;

		public int JavaScriptObjectsCount
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return (int) _stats.javaScriptObjectsCount();
			}
		}

		public int JavaScriptGlobalObjectsCount
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return (int) _stats.javaScriptGlobalObjectsCount();
			}
		}

		public int JavaScriptProtectedObjectsCount
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return (int) _stats.javaScriptProtectedObjectsCount();
			}
		}

		public int JavaScriptProtectedGlobalObjectsCount
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return (int) _stats.javaScriptProtectedGlobalObjectsCount();
			}
		}

		public int CachedFontDataCount
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return (int) _stats.cachedFontDataCount();
			}
		}

		public int CachedFontDataInactiveCount
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return (int) _stats.cachedFontDataInactiveCount();
			}
		}

		#endregion

		#region Methods

		public void PurgeInactiveFontData()
		{
			WinHelper.CheckThreadSafety();
			// A native call that returns nothing; its effect can be seen in the two font-data
			// counts.
			_stats.purgeInactiveFontData();
		}

		#endregion
	}
}
