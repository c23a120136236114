/*
 * Static text helpers that test for ASCII letters and single punctuation characters and that
 * normalize spacing and line breaks.
 */
using System.Text.RegularExpressions;

namespace Branorex.Business.Document
{
	internal sealed class TextAnalizer
	{
		public TextAnalizer()
		{
		}

		#region Fields

		/// <summary>
		/// Needs a letter or underscore anywhere in the text, so a single letter alone
		/// matches.
		/// </summary>
		private static readonly Regex Latin = new Regex(@"[A-Za-z_]");
        /// <summary>
        /// Matches the whole string against ASCII letters, whitespace, comma, period, apostrophe
        /// and hyphen; because of the +, an empty string fails.
        /// </summary>
        private static readonly Regex LatinOnly = new Regex(@"\A[A-Za-z\s\,\.'\-]+\z", RegexOptions.IgnorePatternWhitespace);
		private static readonly Regex Punctuation = new Regex(@"[\.,!\?:]", RegexOptions.IgnorePatternWhitespace);

		#endregion

        public static bool HasWordCharacter(string text)
		{
			return Latin.IsMatch(text);
        }

		public static bool IsPunctuation(char @char)
		{
			// Only '.', ',', '!', '?' and ':' count.
			return Punctuation.IsMatch(@char.ToString());
		}

		public static bool IsLettersOnly(string text)
		{
            return LatinOnly.IsMatch(text);
		}

		public static string NormalizeText(string text)
		{
			if (text.Contains(@"&nbsp;"))
			{
				text = text.Replace(@"&nbsp;", @" ");
			}

            if (text.Contains("\r\n"))
            {
                // Line breaks are removed rather than replaced, so "a\r\nb" becomes "ab"; a lone
                // \n inside the text stays.
                text = text.Replace("\r\n", "");
            }

			return text.Trim();
		}
	}
}
