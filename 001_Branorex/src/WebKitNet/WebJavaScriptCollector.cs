/*
 * Singleton that creates the engine's JavaScript collector once and lets callers start a
 * collection through Collect.
 */
using System;
using WebKit;

namespace WebKitNet
{
	public sealed class WebJavaScriptCollector : Branorex.Patterns.Singleton<WebJavaScriptCollector>
	{
		#region Constructor

		public WebJavaScriptCollector()
		{
			WinHelper.CheckThreadSafety();

			// Create instance
			//
			object o;
			// A nonzero HRESULT from creation becomes a COMException that carries that code.
			int result = WinHelper.WebKitCreateInstance(ref WinHelper.CLSID_WebJavaScriptCollector, IntPtr.Zero, ref WinHelper.IID_IWebJavaScriptCollector, out o);
			if (result != 0)
				throw new System.Runtime.InteropServices.COMException("Cannot create WebKit WebKitStatistics instance.", result);
			_jsc = (IWebJavaScriptCollector) o;
		}

		#endregion

		#region Properties

		private readonly IWebJavaScriptCollector _jsc;

		#endregion

		#region Methods

		public void Collect()
		{
			WinHelper.CheckThreadSafety();
			_jsc.collect();
		}

		#endregion
	}
}
