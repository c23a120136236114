/*
 * Builds the URLs and content types for a page preview. Relative paths get a slash cleanup and
 * encoding and are prefixed with the archive image or text base URL from WebSettings, while any
 * value that starts with a scheme is returned untouched. It also rewrites single-quoted url('...')
 * references in CSS and maps file extensions to MIME types. Its entity table is shared with
 * HtmlConverter for the placeholder round trip.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Branorex.Patterns;

namespace Branorex.Web.Parsers
{
    public sealed class HtmlUtility
    {
        /// <summary>
        /// One row of the entity table; HtmlConverter uses only Name and Placeholder, swapping one
        /// for the other.
        /// </summary>
        public struct HtmlEntity
        {
            public string Character;
            public string Number;
            public string Name;
            public string Placeholder;
            public HtmlEntity(string character, string number, string name, string placeholder)
            {
                Character = character;
                Number = number;
                Name = name;
                Placeholder = placeholder;
            }
        }
        /// <summary>
        /// Public, mutable shared table; the apostrophe row uses the numeric form &amp;#39; as its
        /// Name.
        /// </summary>
        public static HtmlEntity[] htmlEntities =
            new HtmlEntity[]
                {
                    new HtmlEntity("&", "&#38;", "&amp;", "#amp#"),
                    new HtmlEntity("\"", "&#34;", "&quot;", "#quot#"),
                    new HtmlEntity("'", "&#39;", "&#39;", "#apos#"),
                    new HtmlEntity("<", "&#60;", "&lt;", "#lt#"),
                    new HtmlEntity(">", "&#62;", "&gt;", "#gt#"),
                    new HtmlEntity('\u00A0'.ToString(), "&#160;", "&nbsp;", "#nbsp#")
                };
            
        public static string AdjustImageURLForPreview(string url)
        {
            return AdjustURLForPreview(url, WebSettings.WebArchiveBaseImageURL);
        }

        public static string AdjustTextURLForPreview(string url)
        {
            return AdjustURLForPreview(url, WebSettings.WebArchiveBaseTextURL);
        }

        /// <summary>
        /// Example: "\img\a.png" becomes "img/a.png" and then baseUrl + EncodeUrl("img/a.png").
        /// Only one leading slash is removed.
        /// </summary>
        public static string AdjustURLForPreview(string url, string baseUrl)
        {
            if (IsCustomURL(url))
            {
                return url;
            }

            url = url.Replace("\\", "/");
            if (url.IndexOf("/") == 0)
            {
                url = url.Substring(1);
            }

            return baseUrl + HtmlConverter.EncodeUrl(url);
        }

        public static bool IsInetURL(string src)
        {
            if (src.Length > 7 && InvariantCultureCompare.Compare(src.Substring(0, 7), "http://"))
                return true;
            return IsCustomURL(src);
        }

        /// <summary>
        /// A scheme here is letters and hyphens followed by a colon at the start; "mailto:x"
        /// matches, "img/a.png" does not.
        /// </summary>
        private static readonly Regex _urlSchemeRegex = new Regex(@"^[A-Za-z-]+:");
        public static bool IsCustomURL(string url)
        {
            return _urlSchemeRegex.IsMatch(url);
        }

        /// <summary>
        /// Only single-quoted url('...') forms are rewritten; group 2 runs up to the next quote and
        /// is passed through AdjustImageURLForPreview.
        /// </summary>
        public static string AdjustHtmlStyleCssForReview(string value)
        {
            return Regex.Replace(
                value,
                @"(url\s*\(\')([^']+)([^)]*\))",
                m => m.Groups[1].Value + AdjustImageURLForPreview(m.Groups[2].Value) + m.Groups[3].Value);
        }

        public static string ContentTypeFromFilename(string filename)
        {
            // The extension is compared in lower case, so ".PNG" maps like ".png"; unknown or
            // missing extensions fall through to application/octet-stream.
            switch (Path.GetExtension(filename).ToLowerInvariant())
            {
                case ".css":
                    return "text/css";
                case ".js":
                    return "text/javascript";
                case ".png":
                    return "image/png";
                case ".jpg":
                    return "image/jpeg";
                case ".jpeg":
                    return "image/jpeg";
                case ".gif":
                    return "image/gif";
                case ".tif":
                    return "image/tiff";
                case ".tiff":
                    return "image/tiff";
                case ".swf":
                    return "application/x-shockwave-flash";
            }

            return "application/octet-stream";
        }

        private static string _mainResourceURL;

        /// <summary>
        /// Computed on first read and cached; it is computed again only while the cached value is
        /// null or empty.
        /// </summary>
        public static string MainResourceURL
        {
            get
            {
                if (string.IsNullOrEmpty(_mainResourceURL))
                {
                    _mainResourceURL = AdjustTextURLForPreview("page.html");
                }
                return _mainResourceURL;
            }
        }

        private static readonly Regex _cssURLRe = new Regex(@"url\('(.*?)'\)");

        public static string FixCSSImageRefs(string css, string path = "")
        {
            // m.Value has the form url('x'), so Substring(5, Length - 7) drops the five characters
            // url(' and the two characters '); for url('a.png'), 12 characters long, this yields
            // "a.png". path is prepended before the URL is adjusted.
            return _cssURLRe.Replace(css, m => "url('" + AdjustImageURLForPreview(path + m.Value.Substring(5, m.Value.Length - 7)) + "')");
        }
    }
}
