// Stand-in for the WebKit COM engine's statistics objects, which cannot be had here: the engine
// runs no scripts and keeps no font data, so those counters are zero; the view, frame and data
// source counters count the stand-in objects made so far.
using System;
using System.Runtime.InteropServices;

namespace WebKit
{
	[Guid("2C1D1F1A-7B05-4D3B-9A0E-5E0C3A9B0003")]
	public class WebStatisticsClass : IWebCoreStatistics, IWebKitStatistics, IWebJavaScriptCollector
	{
		public uint javaScriptObjectsCount() { return 0; }
		public uint javaScriptGlobalObjectsCount() { return 0; }
		public uint javaScriptProtectedObjectsCount() { return 0; }
		public uint javaScriptProtectedGlobalObjectsCount() { return 0; }
		public uint cachedFontDataCount() { return 0; }
		public uint cachedFontDataInactiveCount() { return 0; }

		public void purgeInactiveFontData()
		{
		}

		public int webViewCount() { return WebViewClass.Count; }
		public int frameCount() { return WebFrameClass.Count; }
		public int dataSourceCount() { return WebDataSourceClass.Count; }
		public int viewCount() { return WebViewClass.Count; }
		public int HTMLRepresentationCount() { return WebDataSourceClass.Count; }
		public int comClassCount() { return WebViewClass.Count + WebFrameClass.Count + WebDataSourceClass.Count; }

		public string comClassNameCounts()
		{
			return string.Format("WebView: {0}, WebFrame: {1}, WebDataSource: {2}", WebViewClass.Count, WebFrameClass.Count, WebDataSourceClass.Count);
		}

		public void collect()
		{
			GC.Collect();
		}
	}
}
