using System;
using System.Text.RegularExpressions;

namespace Branorex.Presentation.Controls
{
	/// <summary>
	/// Reads the address of a video from what a user pastes: the address itself, or embed markup
	/// whose src, data or movie value holds it.
	/// </summary>
	public static class VideoSourceValidator
	{
		private static readonly Regex SourceAttribute = new Regex(@"\b(?:src|data|value)\s*=\s*[""']?([^""'\s>]+)", RegexOptions.IgnoreCase);

		/// <summary>
		/// The address found, or null. isUrl tells whether it is an absolute http or https address.
		/// </summary>
		public static string ParseSource(string source, out bool isUrl)
		{
			string text = (source ?? string.Empty).Trim();
			string address = text.IndexOf('<') < 0 ? text : null;
			if (address == null)
			{
				Match match = SourceAttribute.Match(text);
				address = match.Success ? match.Groups[1].Value : null;
			}
			Uri uri;
			isUrl = address != null && Uri.TryCreate(address, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
			return address;
		}
	}
}
