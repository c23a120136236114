using WebKit;

namespace WebKitNet
{
	/// <summary>
	/// Wraps a frame of the engine: its document, its data source and loading HTML into it.
	/// </summary>
	public sealed class WebFrame
	{
		#region Constructor

		internal WebFrame(IWebFrame frame)
		{
			_frame = frame;
		}

		#endregion

		#region Properties

		private readonly IWebFrame _frame;

		public DomDocument DomDocument
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return DomDocument.Create(_frame.DOMDocument());
			}
		}

		public WebDataSource DataSource
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return WebDataSource.Create(_frame.dataSource());
			}
		}

		#endregion

		#region Methods

		public void LoadHtml(string html, string baseUrl)
		{
			WinHelper.CheckThreadSafety();
			_frame.loadHTMLString(html, baseUrl);
		}

		#endregion
	}
}
