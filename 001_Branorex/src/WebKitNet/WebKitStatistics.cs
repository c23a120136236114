/*
 * Singleton front for the engine's object counts: COM classes, data sources, frames, HTML
 * representations, views and web views. It also returns a text breakdown of COM class counts by
 * name. Each value is read live from the native object created in the constructor.
 */
using System;
using WebKit;

namespace WebKitNet
{
	public sealed class WebKitStatistics : Branorex.Patterns.Singleton<WebKitStatistics>
	{
		#region Constructor

		public WebKitStatistics()
		{
			WinHelper.CheckThreadSafety();

			// Create instance
			//
			object o;
			// A nonzero HRESULT stops construction with a COMException that carries that code.
			int result = WinHelper.WebKitCreateInstance(ref WinHelper.CLSID_WebKitStatistics, IntPtr.Zero, ref WinHelper.IID_IWebKitStatistics, out o);
			if (result != 0)
				throw new System.Runtime.InteropServices.COMException("Cannot create WebKit WebKitStatistics instance.", result);
			_stats = (IWebKitStatistics) o;
		}

		#endregion

		#region Properties

		private readonly IWebKitStatistics _stats;

		public int ComClassCount
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return _stats.comClassCount();
			}
		}
		
		public int DataSourceCount
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return _stats.dataSourceCount();
			}
		}
		
		public int FrameCount
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return _stats.frameCount();
			}
		}

		public int HtmlRepresentationCount
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return _stats.HTMLRepresentationCount();
			}
		}

		public int ViewCount
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return _stats.viewCount();
			}
		}
		
		public int WebViewCount
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return _stats.webViewCount();
			}
		}

		#endregion
	
		#region Methods

		public string GetComClassNameCounts()
		{
			WinHelper.CheckThreadSafety();
			// The engine's text is returned as is.
			return _stats.comClassNameCounts();
		}

		#endregion
	}
}
