using System.Text;
using System.Xml;

namespace Branorex.Business
{
    /// <summary>
    /// Name and text helpers of the site model. Each one accepts null: ToEmpty and the two name
    /// forms give an empty string for it (so a new item, whose name is still null, matches the
    /// name made from its empty caption), the others give null.
    /// </summary>
    public static class StringExtensions
    {
        public static string ToEmpty(this string value)
        {
            return value ?? string.Empty;
        }

        /// <summary>
        /// Cuts the text to maxLength characters, never inside a URL escape "%XX".
        /// </summary>
        public static string ShortOrNull(this string value, int maxLength)
        {
            if (value == null || value.Length <= maxLength)
                return value;
            int length = maxLength;
            int percent = value.LastIndexOf('%', length - 1, System.Math.Min(2, length));
            if (percent >= 0)
                length = percent;
            return value.Substring(0, length);
        }

        /// <summary>
        /// Drops characters XML cannot hold and control characters other than tab and line breaks.
        /// </summary>
        public static string RemoveUnsupportedChars(this string value)
        {
            if (value == null)
                return null;
            var result = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if ((XmlConvert.IsXmlChar(c) || char.IsSurrogate(c)) && (!char.IsControl(c) || c == '\t' || c == '\n' || c == '\r'))
                    result.Append(c);
            }
            return result.ToString();
        }

        /// <summary>
        /// "about our team" becomes "aboutOurTeam": letters and digits are kept, and each word
        /// after the first starts with a capital.
        /// </summary>
        public static string ToCamelCaseName(this string value)
        {
            if (value == null)
                return string.Empty;
            var result = new StringBuilder(value.Length);
            bool wordStart = false;
            foreach (char c in value)
            {
                if (!char.IsLetterOrDigit(c))
                {
                    wordStart = true;
                    continue;
                }
                result.Append(wordStart && result.Length > 0 ? char.ToUpperInvariant(c) : c);
                wordStart = false;
            }
            return result.ToString();
        }

        /// <summary>
        /// "About our team" becomes "About_our_team": each run of other characters than letters
        /// and digits becomes one underscore.
        /// </summary>
        public static string ToUnderscoreName(this string value)
        {
            if (value == null)
                return string.Empty;
            var result = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (char.IsLetterOrDigit(c))
                    result.Append(c);
                else if (result.Length > 0 && result[result.Length - 1] != '_')
                    result.Append('_');
            }
            return result.ToString().TrimEnd('_');
        }
    }
}
