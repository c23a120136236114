/*
 * Replaces each script element in HTML with an inert span that keeps the whole element as Base64
 * UTF-8 text in its data-src attribute, and later swaps such spans back. WrapScript covers the
 * whole string, WrapUserScript only text from the first "<body" on, and UnwrapScript restores the
 * markup.
 */
using System;
using System.Text.RegularExpressions;

namespace Branorex.Export.Helpers
{
	public sealed class WrapJavascriptHelper
	{
		private const string JsContainerBegin = "<span class=\"script-container\" " +
		                                        "style=\"width: 32px; height: 32px; display: inline-block; background: url(images/Script.png);\"" +
		                                        " data-src=\"{source-place}\" " +
		                                        "contenteditable=\"false\" " +
		                                        "title=\"Scripts are not executed within Branorex. Please use the Preview in Browser feature to see the preview.\" " +
		                                        "onclick=\"var range = document.createRange();var obj=this;range.selectNode(obj);var sel = window.getSelection();sel.removeAllRanges();sel.addRange(range);\">";
		private const string JsContainerEnd = "</span>";
		private const string Placeholder = "&nbsp;";
		private const string SourcePlaceholder = "{source-place}";
		private const string TagName = "span";
		public const string JsClass = "script-container";

		private static MatchEvaluator wp;

	    public static string WrapScript(string html)
		{
			if (string.IsNullOrEmpty(html))
			{
				return html;
			}
			// any script
			html = Regex.Replace(html, "(?s)<script[^>]*>.*?<\\/script>", BuildWrapper);
			return html;
		}

		public static string WrapUserScript(string html)
		{
			if (string.IsNullOrEmpty(html))
			{
				return html;
			}
			// find start body to exclude scripts from replace in header
			int i = html.IndexOf("<body");
			if (i == -1)
			{
				// With no "<body", the header is empty and every script is wrapped.
				i = 0;
			}
			string header = html.Substring(0, i);
			string doc = html.Substring(i);

			// replace scripts in body :
			doc = Regex.Replace(doc, "(?s)<script[^>]*>.*?<\\/script>", BuildWrapper);

			return header + doc;
		}

		private static string BuildWrapper(Match match)
		{
			// Base64 output has no double quotes, so it fits inside data-src and matches the
			// unwrap pattern's [^"]+ group.
			string placeholder = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(match.ToString()));
			// The &nbsp; gives the span non-empty text, which the unwrap pattern needs.
			return JsContainerBegin.Replace(SourcePlaceholder, placeholder) + Placeholder + JsContainerEnd;
		}

		public static string UnwrapScript(string html)
		{
			if (string.IsNullOrEmpty(html))
			{
				return html;
			}

			// The lookahead finds the class anywhere in the tag; group 1 decodes back to the
			// complete script element, tags included.
			html = Regex.Replace(html, @"(?s)<span\s+(?=[^>]*class=""script-container"")[^>]*data-src=""([^""]+)""[^>]*>[^<]+</span>",
				m => System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(m.Groups[1].Value)));

			return html;
		}
	}
}
