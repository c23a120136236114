/*
 * Holds the native document representation that WebDataSource.Representation supplies, and returns
 * its document source text, read from the engine on every call.
 */
using WebKit;

namespace WebKitNet
{
	public sealed class WebDocumentRepresentation
	{
		#region Constructor

		internal WebDocumentRepresentation(IWebDocumentRepresentation webDocumentRepresentation)
		{
			_webDocumentRepresentation = webDocumentRepresentation;
		}

		#endregion

		#region Properties

		private readonly IWebDocumentRepresentation _webDocumentRepresentation;

		public string DocumentSource
		{
			get
			{
				WinHelper.CheckThreadSafety();
				return _webDocumentRepresentation.documentSource();
			}
		}

		#endregion
	}
}
