using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;

namespace Branorex.Web.Parsers
{
    public sealed class UriEncoder
    {
        private delegate string EncodingMethod(string uri);

        private string _uri;

        /// <summary>
        /// Initializes a new instance of the <see cref="UriEncoder"/> class.
        /// </summary>
        /// <param name="uri">The URI.</param>
        public UriEncoder(String uri)
        {
            this._uri = uri;
        }

        /// <summary>
        /// Encodes the URI.
        /// </summary>
        /// <returns></returns>
        public String Encode()
        {
            string result = Convert(
                 new EncodingMethod(EncodeMethod)
            );

            return result;
        }

        /// <summary>
        /// Decodes the URI.
        /// </summary>
        /// <returns></returns>
        public String Decode()
        {
            string result = Convert(
                 new EncodingMethod(DecodeMethod)
            );

            return result;
        }

        /// <summary>
        /// Converts the URI to encoded.
        /// </summary>
        /// <param name="encodingMethod">The encoding method.</param>
        /// <returns>Converted string.</returns>
        private string Convert(EncodingMethod encodingMethod)
        {
            string uri = _uri;
            // A scheme is one or more ASCII letters followed by a colon, such as "http:"; it is
            // removed before the host and path are matched.
            Regex protocol = new Regex(@"^[a-zA-Z]+:");
            string __protocol = "";
            if (protocol.IsMatch(uri))
            {
                Match m = protocol.Match(uri);
                __protocol = m.Captures[0].Value;
                uri = protocol.Replace(uri, "");
            }

            //no decode-encode for data urls!
            if (Branorex.Patterns.InvariantCultureCompare.Compare(__protocol, "data:"))
            {
                return _uri;
            }

            Regex host = new Regex(@"^//[^/?]+");
            string __host = "";
            if (host.IsMatch(uri))
            {
                Match m = host.Match(uri);
                __host = m.Captures[0].Value;
                uri = host.Replace(uri, "");
            }

            Regex path = new Regex(@"^[^?#]+");
            string __path = "";
            if (path.IsMatch(uri))
            {
                Match m = path.Match(uri);
                __path = m.Captures[0].Value;
                // Backslashes are treated as path separators, so "a\b" is written as "a/b".
                __path = __path.Replace(@"\", "/");
                uri = path.Replace(uri, "");
            }

            if (__path.Length > 0)
            {
                // Leading and trailing slashes are removed before splitting so they do not produce
                // empty segments, then put back after encoding.
                Regex startSlash = new Regex(@"^/");
                string __startSlash = "";
                if (startSlash.IsMatch(__path))
                {
                    __path = startSlash.Replace(__path, "");
                    __startSlash = "/";
                }

                Regex endSlash = new Regex(@"/$");
                string __endSlash = "";
                if (endSlash.IsMatch(__path))
                {
                    __path = endSlash.Replace(__path, "");
                    __endSlash = "/";
                }

                // Each segment is converted on its own, so the slashes between segments are never
                // encoded.
                var pathelements = __path.Split(new string[] { "/" }, StringSplitOptions.None);
                List<string> encodedPathElements = new List<string>();
                for (int i = 0; i < pathelements.Length; i++)
                {
                    string s = pathelements[i];
                    encodedPathElements.Add(encodingMethod(s));
                }

                __path = __startSlash + string.Join("/", encodedPathElements.ToArray()) + __endSlash;
            }

            // parse depricated &amp; and &
            string queryString = "";
            int indexStartQueryString = uri.IndexOf("?");
            int indexStartFragment = uri.IndexOf("#");
            // Only a "#" after the "?" ends the query; a "#" before it means the "?" belongs to
            // the fragment.
            if (indexStartQueryString != -1 && (indexStartFragment == -1 || indexStartFragment > indexStartQueryString))
            {
                indexStartQueryString++;
                if (indexStartFragment != -1)
                {
                    queryString = uri.Substring(indexStartQueryString, indexStartFragment - indexStartQueryString);
                }
                else
                {
                    queryString = uri.Substring(indexStartQueryString);
                }

                // Both "&amp;" and "&" separate pairs, and the output always joins them with a
                // plain "&".
                var qsElements = queryString.Split(new string[] { "&amp;", "&" }, StringSplitOptions.None);
                List<string> encodedQSElements = new List<string>();
                for (int i = 0; i < qsElements.Length; i++)
                {
                    string s = qsElements[i];
                    int indexOfEqual = s.IndexOf("=");
                    // Only the first "=" splits key from value; any later "=" stays in the value.
                    if (indexOfEqual != -1)
                    {
                        String key = s.Substring(0, indexOfEqual);
                        string value = s.Substring(indexOfEqual + 1);
                        encodedQSElements.Add(encodingMethod(key) + "=" + encodingMethod(value));
                    }
                    else
                    {
                        encodedQSElements.Add(encodingMethod(s));
                    }
                }

                queryString = "?" + string.Join("&", encodedQSElements.ToArray());
            }

            string fragment = "";
            // The fragment is kept as it was, without decoding or encoding.
            if (indexStartFragment != -1)
            {
                fragment = uri.Substring(indexStartFragment);
            }

            // Parts are rejoined in URI order; a part that was absent adds an empty string.
            return __protocol + __host + __path + queryString + fragment;
        }

        /// <summary>
        /// Converts the path chars.
        /// </summary>
        /// <param name="uri">The URI.</param>
        /// <param name="decode">if set to <c>true</c> encode by default.</param>
        /// <returns></returns>
        private String ConvertPlusChar(String uri, Boolean decode)
        {
            if (decode)
            {
                return uri.Replace("%2B", "+");
            }
            
            return uri.Replace("+", "%2B");
        }

        /// <summary>
        /// Decodes the specified URI.
        /// </summary>
        /// <param name="uri">The URI.</param>
        /// <returns></returns>
        private String DecodeMethod(string uri)
        {
            // Turning "+" into "%2B" before UrlDecode keeps a literal plus, which UrlDecode would
            // otherwise read as a space.
            uri = ConvertPlusChar(uri, false);

            return HttpUtility.UrlDecode(uri);
        }

        /// <summary>
        /// Encodes the specified URI.
        /// </summary>
        /// <param name="uri">The URI.</param>
        /// <returns></returns>
        private String EncodeMethod(string uri)
        {
            // Each part is decoded first so already encoded input is not encoded twice; "a%20b"
            // becomes "a b" and then "a%20b" again, not "a%2520b". A decoded "&" or "=" is escaped
            // again, so a query value keeps it instead of being split.
            return HttpUtility.UrlPathEncode(DecodeMethod(uri)).Replace("&", "%26").Replace("=", "%3D");
        }
    }
}
