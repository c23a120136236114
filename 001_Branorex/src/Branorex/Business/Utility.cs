using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace Branorex.Business
{
    /// <summary>
    /// Helpers shared by the site model and the page builders.
    /// </summary>
    public static class Utility
    {
        private static readonly Regex ImageReference = new Regex("(?:src|href)\\s*=\\s*[\"'](?:[^\"']*/)?images/([^\"'/?#]+)[\"'?#]", RegexOptions.IgnoreCase);
        private static readonly Regex CollageReference = new Regex("(?:src|href)\\s*=\\s*[\"'](?:[^\"']*/)?collages/([^\"'/?#]+)[\"'?#/]", RegexOptions.IgnoreCase);

        /// <summary>
        /// A place is a root place when the glyph goes straight into the root of the page tree.
        /// </summary>
        public static bool IsRootPlace(Document.Glyph root, Document.Glyph container, Document.Glyph refChild)
        {
            return container == root;
        }

        public static bool IsNullEmptyOrWhiteSpace(string value)
        {
            return value == null || value.Trim().Length == 0;
        }

        /// <summary>
        /// Counts each image the HTML references from the images folder, by file name.
        /// </summary>
        public static void FillUsedImages(Dictionary<string, int> usedImages, string html)
        {
            if (string.IsNullOrEmpty(html))
                return;
            foreach (Match match in ImageReference.Matches(html))
            {
                string name = HttpUtility.UrlDecode(match.Groups[1].Value);
                int count;
                usedImages.TryGetValue(name, out count);
                usedImages[name] = count + 1;
            }
        }

        /// <summary>
        /// Adds each collage the HTML references from the collages folder, once.
        /// </summary>
        public static void FillUsedCollages(List<string> usedCollages, string html)
        {
            if (string.IsNullOrEmpty(html))
                return;
            foreach (Match match in CollageReference.Matches(html))
            {
                string name = HttpUtility.UrlDecode(match.Groups[1].Value);
                int dot = name.LastIndexOf('.');
                if (dot > 0)
                    name = name.Substring(0, dot);
                if (!usedCollages.Contains(name))
                    usedCollages.Add(name);
            }
        }

        /// <summary>
        /// Makes text safe inside a PHP template: "&lt;?" and "?&gt;" can no longer open or close
        /// PHP code. escapeQuotes backslash-escapes quotes and backslashes for a quoted PHP
        /// string; encodeHtml HTML-encodes the text first.
        /// </summary>
        public static string EscapePhp(string text, bool escapeQuotes, bool encodeHtml)
        {
            if (string.IsNullOrEmpty(text))
                return text ?? string.Empty;
            if (encodeHtml)
                text = HttpUtility.HtmlEncode(text);
            var result = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (escapeQuotes && (c == '\\' || c == '\'' || c == '"' || c == '$'))
                    result.Append('\\');
                result.Append(c);
            }
            return result.ToString().Replace("<?", "&lt;?").Replace("?>", "?&gt;");
        }
    }
}
