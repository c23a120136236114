namespace Branorex.Providers
{
	using WebKitNet;

	/// <summary>
	/// Holds the hidden browser view in which the WebKit export providers run their scripts;
	/// _browser is its main frame.
	/// </summary>
	internal static class BrowserProvider
	{
		internal static readonly WebView _view = new WebView();

		internal static readonly WebFrame _browser = _view.MainFrame;
	}
}
