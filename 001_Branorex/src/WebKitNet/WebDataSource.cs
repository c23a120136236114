/*
 * Wraps a native data source so callers can read its document representation and add or look up
 * subresources by URL.
 */
using WebKit;

namespace WebKitNet
{
	public sealed class WebDataSource
	{
		#region Constructor

		protected WebDataSource(IWebDataSource dataSource)
		{
			_dataSource = dataSource;
		}

		#endregion

		#region Properties

		private IWebDataSource _dataSource;

		#endregion

		#region Factory

		internal static WebDataSource Create(IWebDataSource dataSource)
		{
			return (dataSource != null) ? new WebDataSource(dataSource) : null;
		}

		#endregion

		#region Properties

		public WebDocumentRepresentation Representation
		{
			get
			{
				// A new WebDocumentRepresentation is built on every read around whatever the
				// engine returns, with no null check.
				return new WebDocumentRepresentation(_dataSource.representation());
			}
		}

		#endregion

		#region Methods

		public void AddSubresource(WebResource subresource)
		{
			WinHelper.CheckThreadSafety();
			// A null subresource throws NullReferenceException here, before anything reaches the
			// engine.
			_dataSource.addSubresource(subresource.NativeObject);
		}

		public WebResource SubresourceForUrl(string url)
		{
			WinHelper.CheckThreadSafety();
			return WebResource.Create(_dataSource.subresourceForURL(url));
		}

		#endregion
	}
}
