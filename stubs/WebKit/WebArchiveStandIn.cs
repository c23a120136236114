// Stand-in for the WebKit COM engine's web archive, which cannot be had here: it keeps the main
// resource, the subresources and the subframe archives it is made from.
using System.Runtime.InteropServices;

namespace WebKit
{
	[Guid("2C1D1F1A-7B05-4D3B-9A0E-5E0C3A9B0004")]
	public class WebArchiveStandIn : webArchive
	{
		public WebResource MainResource { get; private set; }
		public object[] SubResources { get; private set; }
		public object[] SubFrameArchives { get; private set; }

		public void initWithMainResourceSA(WebResource mainResource, object[] subResources, object[] subFrameArchives)
		{
			this.MainResource = mainResource;
			this.SubResources = subResources ?? new object[0];
			this.SubFrameArchives = subFrameArchives ?? new object[0];
		}
	}
}
