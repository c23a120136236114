/*
 * Creates the engine's view through the native factory and exposes its main frame, its window and
 * the node under a point. Every member except ViewWindow runs the thread-safety check first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WebKit;

namespace WebKitNet
{
	/// <summary>
	/// Wraps the engine's view: its main frame, its window and hit testing.
	/// </summary>
	public sealed class WebView
	{
		#region Constructor

		public WebView()
		{
			WinHelper.CheckThreadSafety();
			object o;
			int result = WinHelper.WebKitCreateInstance(ref WinHelper.CLSID_WebView, IntPtr.Zero, ref WinHelper.IID_IWebView, out o);
			// Any non-zero result from the factory is thrown as a COMException carrying that code,
			// so no view is built without a native object.
			if (result != 0)
				throw new System.Runtime.InteropServices.COMException("Cannot create WebKit WebView instance.", result);
			_view = (IWebView) o;
		}

		#endregion

		#region Properties

		private readonly IWebView _view;

		public WebFrame MainFrame
		{
			get
			{
				WinHelper.CheckThreadSafety();
				// A new WebFrame wrapper is made on each read.
				return new WebFrame(_view.mainFrame());
			}
		}

		public Control ViewWindow
		{
			get { return _view.viewWindow(); }
		}

		#endregion

		#region Methods

		public DomNode ElementAtPoint(Point point)
		{
			WinHelper.CheckThreadSafety();
			return DomNode.Create(_view.elementAtPoint(point.X, point.Y));
		}

		#endregion
	}
}
