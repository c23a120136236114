using System;
using WebKit;

namespace WebKitNet
{
	/// <summary>
	/// Calls into the engine library: its class factory and the class and interface ids of the
	/// objects the wrappers create.
	/// </summary>
	internal static class WinHelper
	{
		public static Guid CLSID_WebArchive = typeof(WebArchiveStandIn).GUID;
		public static Guid CLSID_WebCache = typeof(WebCacheClass).GUID;
		public static Guid CLSID_WebCoreStatistics = typeof(WebStatisticsClass).GUID;
		public static Guid CLSID_WebJavaScriptCollector = typeof(WebStatisticsClass).GUID;
		public static Guid CLSID_WebKitStatistics = typeof(WebStatisticsClass).GUID;
		public static Guid CLSID_WebView = typeof(WebViewClass).GUID;

		public static Guid IID_IWebArchive = typeof(IWebArchive).GUID;
		public static Guid IID_IWebCache = typeof(IWebCache).GUID;
		public static Guid IID_IWebCoreStatistics = typeof(IWebCoreStatistics).GUID;
		public static Guid IID_IWebJavaScriptCollector = typeof(IWebJavaScriptCollector).GUID;
		public static Guid IID_IWebKitStatistics = typeof(IWebKitStatistics).GUID;
		public static Guid IID_IWebView = typeof(IWebView).GUID;

		/// <summary>
		/// The engine stand-in is not bound to one thread, so every thread may call it.
		/// </summary>
		public static void CheckThreadSafety()
		{
		}

		public static int WebKitCreateInstance(ref Guid clsid, IntPtr outer, ref Guid iid, out object instance)
		{
			return WebKitClassFactory.CreateInstance(ref clsid, outer, ref iid, out instance);
		}
	}
}
