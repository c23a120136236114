// Stand-in for the WebKit COM engine's resource, which cannot be had here: bytes with their URL,
// MIME type and text encoding.
namespace WebKit
{
	public class WebResourceClass : WebResource
	{
		private readonly byte[] bytes;
		private readonly string url, mimeType, encoding;

		public WebResourceClass(byte[] data, string url, string mimeType, string textEncodingName)
		{
			this.bytes = data;
			this.url = url;
			this.mimeType = mimeType;
			this.encoding = textEncodingName;
		}

		public byte[] data() { return this.bytes; }
		public string URL() { return this.url; }
		public string MIMEType() { return this.mimeType; }
		public string textEncodingName() { return this.encoding; }
	}
}
