namespace Branorex.Browser
{
    /// <summary>
    /// An immutable description of a page resource: its URL, raw bytes, text encoding and MIME
    /// type.
    /// </summary>
    public sealed class WebDataResource
    {
        private string _url;

        private byte[] _content;

        private string _encoding;

        private string _mimeType;

        public WebDataResource(string url, byte[] content, string encoding, string mimeType)
        {
            _url = url;
            // The array is stored and returned as the same instance, so changes by the caller show
            // through Content.
            _content = content;
            _encoding = encoding;
            _mimeType = mimeType;
        }

        /// <summary>
        /// Gets the URL.
        /// </summary>
        /// <value>The URL.</value>
        public string Url
        {
            get { return _url; }
        }

        /// <summary>
        /// Gets the content.
        /// </summary>
        /// <value>The content.</value>
        public byte[] Content
        {
            get { return _content; }
        }


        /// <summary>
        /// Gets the encoding.
        /// </summary>
        /// <value>The encoding.</value>
        public string Encoding
        {
            get { return _encoding; }
        }

        /// <summary>
        /// Gets the type of the MIME.
        /// </summary>
        /// <value>The type of the MIME.</value>
        public string MimeType
        {
            get { return _mimeType; }
        }
    }
}
