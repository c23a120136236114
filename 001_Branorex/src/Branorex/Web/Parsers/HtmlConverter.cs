/*
 * Cleans up an edited HTML fragment so it can be stored. NormalizeHtml runs ReverseConverter,
 * which hides script and style blocks inside comments, strips document wrapper tags, and re-parses
 * the markup with HtmlAgilityPack as XML. It also tidies every style attribute, removes the
 * archive image URL prefix and strips editor-only markup, then restores the scripts. The result is
 * passed through TidyHtml and one leading tab is removed from each line. Entity names such as
 * &nbsp; are swapped for the placeholders in HtmlUtility.htmlEntities before each parser or Tidy
 * pass and swapped back afterwards. This keeps them as typed instead of being decoded or
 * re-encoded.
 */
using System;
using System.Text.RegularExpressions;
using Branorex.Web.Parsers.TidyCss;

using System.Collections.Generic;
using HtmlAgilityPack;

namespace Branorex.Web.Parsers
{
    public static class HtmlConverter
    {
        public static string NormalizeHtml(string html)
        {
            // A null input is treated as an empty fragment, so the later string operations never
            // see null.
            html = ReverseConverter(html ?? "");
            html = HtmlEntityToPlaceholder(html);

            // Tidy is given a single <html> root around the fragment; the wrapper tags are removed
            // again by the literal replace below.
            html = new TidyHtml().Run("<html>" + html + "</html>");

            html = html.Replace("<html>", "").Replace("</html>", "");
            html = PlaceholderToHtmlEntity(html);

            // Tidy break indenting 
            Regex rx = new Regex(@"^\t{1}", RegexOptions.IgnoreCase | RegexOptions.Multiline); // For multiline text
            // Multiline makes ^ match after every newline, so each line loses at most one leading
            // tab; for example "\t\t<p>" becomes "\t<p>".
            html = rx.Replace(html, "");

            return html;
        }

        /// <summary>
        /// Replaces every occurrence of each entity name in the shared table with its placeholder,
        /// in table order, as plain ordinal text replacement.
        /// </summary>
        public static string HtmlEntityToPlaceholder(string html)
        {
            foreach (var htmlEntity in HtmlUtility.htmlEntities)
            {
                html = html.Replace(htmlEntity.Name, htmlEntity.Placeholder);
            }
            return html;
        }

        /// <summary>
        /// Inverse of HtmlEntityToPlaceholder: each placeholder text anywhere in the string turns
        /// back into its entity name.
        /// </summary>
        public static string PlaceholderToHtmlEntity(string html)
        {
            foreach (var htmlEntity in HtmlUtility.htmlEntities)
            {
                html = html.Replace(htmlEntity.Placeholder, htmlEntity.Name);
            }
            return html;
        }

        private static string ReverseConverter(string html)
        {
            // Scripts and styles are escaped first so the HTML parser inside FixHtml sees them
            // only as comments and leaves their bodies alone.
            html = EscapeJsAndStyles(html);
            // Entities stay as placeholders through FixHtml and ResolveImagesUrls and are restored
            // just before the button-wrapper regex runs.
            html = HtmlEntityToPlaceholder(html);
            html = FixHtml(html);
            html = ResolveImagesUrls(html);
            html = PlaceholderToHtmlEntity(html);
            // Matches a span with class art-button-wrapper that holds only an empty art-button-l
            // span and an empty art-button-r span, ignoring whitespace; each such group is
            // deleted.
            var rx = new Regex(@"<span\s+class=""art-button-wrapper""><span\s+class=""art-button-l"">\s*</span>\s*<span\s+class=""art-button-r"">\s*</span>\s*</span>", RegexOptions.IgnoreCase);

            html = rx.Replace(html, "");
            // Unescaping must come after FixHtml and before the style cleanups so the script and
            // style tags are real tags again in the output.
            html = UnescapeJsAndStyles(html);
            html = RemovePreviewTableBorderStyle(html);
            html = RemoveWebKitRuntimeStyles(html);
            return html;
        }

        /// <summary>
        /// Removes the WebSettings.WebArchiveBaseImageURL prefix from src attributes of img tags
        /// and from url( ) in inline style attributes; for example &lt;img
        /// src="{base}pics/a.png"&gt; becomes &lt;img src="pics/a.png"&gt;. The base URL is
        /// concatenated into the patterns as is, so regex metacharacters in it act as pattern
        /// syntax.
        /// </summary>
        public static string ResolveImagesUrls(string html)
        {
            var imgSearch = new Regex(@"<img[^>]+>", RegexOptions.IgnoreCase);
            var urlSearch = new Regex(@"(src=\"")" + WebSettings.WebArchiveBaseImageURL + @"([^\""]+)", RegexOptions.IgnoreCase);
            html = ResolveImagesUrlsInternal(html, imgSearch, urlSearch);

            var cssSearch = new Regex(@"(<[a-z]+\s+[^>]*style=\"")([^\""]*)(\""[^>]*>)", RegexOptions.IgnoreCase);
            // The (.*\)) tail is greedy, so it runs to the last closing parenthesis in the style
            // value.
            var cssUrlSearch = new Regex(@"(url\()" + WebSettings.WebArchiveBaseImageURL + @"(.*\))", RegexOptions.IgnoreCase);
            html = ResolveImagesUrlsInternal(html, cssSearch, cssUrlSearch);
            return html;

        }

        /// <summary>
        /// Matches are taken from the original string, so replacing text in html inside the loop
        /// does not disturb the iteration.
        /// </summary>
        private static string ResolveImagesUrlsInternal(string html, Regex imgSearch, Regex urlSearch)
        {
            for (var imgMatch = imgSearch.Match(html); imgMatch.Success; imgMatch = imgMatch.NextMatch())
            {
                var tag = imgMatch.Captures[0].ToString().Trim();
                var compare = tag.Replace(WebSettings.WebArchiveBaseImageURL, string.Empty);
                if (!HtmlUtility.IsCustomURL(compare))
                {
                    var resolved = urlSearch.Replace(tag, "$1$2");
                    // String.Replace rewrites every identical copy of this tag in the document,
                    // not only the matched one.
                    html = html.Replace(tag, resolved);
                }
            }
            return html;
        }

        /// <summary>
        /// We add class="art-preview-show-borders-table/cell to table and td/th
        /// This to trick kit that we imported table with borders and styles this them accordingly.
        /// But on normalizing we need to remove this class.
        /// </summary>
        /// <param name="html"></param>
        /// <returns></returns>
        public static string RemovePreviewTableBorderStyle(string html)
        {
            // Each class token is removed together with the whitespace before it; \b stops at the
            // end of the token. For example class="sos art-preview-show-borders-table" becomes
            // class="sos".
            var removeTableXRegEx =
                new Regex(@"\s*art-preview-show-borders-table\b", RegexOptions.IgnoreCase);   // <table my class="sos art-preview-show-borders-table"/>
            var removeCellXRegEx =
                new Regex(@"\s*art-preview-show-borders-cell\b", RegexOptions.IgnoreCase);    // <td my class="sos art-preview-show-borders-cell"/>
            var removeClassXRegEx =
                new Regex("\\s*class\\s*=\\s*\"\\s*\"", RegexOptions.IgnoreCase);               // <td class=""/>

            html = removeTableXRegEx.Replace(html, "");
            html = removeCellXRegEx.Replace(html, "");
            // Runs last so a class attribute emptied by the previous two steps, such as
            // class="art-preview-show-borders-cell", disappears together with its leading
            // whitespace.
            html = removeClassXRegEx.Replace(html, "");

            return html;
        }

        /// <summary>
        /// Rebuilds the text piece by piece. For each opening tag that contains a -webkit-
        /// declaration, the untouched text since the previous such tag is appended, then the
        /// cleaned tag. The index tracks where the last cleaned tag ended.
        /// </summary>
        public static string RemoveWebKitRuntimeStyles(string html)
        {
            int indexOfEndLastMatchXHtmlText = 0;
            var searchTagXRegEx = new Regex(@"<[\w]+[^>]*?>");
            // A declaration value must be word characters only, so "-webkit-text-size-adjust:
            // auto;" is removed, while for a value with spaces only its first word is consumed.
            var removeStyleXRegEx = new Regex(@"\s*-webkit-[^:]+:\s*[\w]+\s*[;]?\s*", RegexOptions.IgnoreCase);
            var removeEmptyStyleXRegEx = new Regex(@"style\s*=\s*['""]+\s*['""]+\s*", RegexOptions.IgnoreCase);

            MatchCollection tagsCollection = searchTagXRegEx.Matches(html);
            // Returns the input unchanged when there are no tags or no -webkit- text at all, which
            // also skips the span cleanup below.
            if (tagsCollection.Count > 0 && removeStyleXRegEx.IsMatch(html))
            {
                string cleanedStringStyle = "";
                int i;
                for (i = 0; i < tagsCollection.Count; i++)
                {
                    Match searchTagXResult = tagsCollection[i];
                    string searchTagValue = searchTagXResult.Value;
                    if (removeStyleXRegEx.IsMatch(searchTagValue))
                    {
                        cleanedStringStyle += html.Substring(indexOfEndLastMatchXHtmlText, searchTagXResult.Index - indexOfEndLastMatchXHtmlText);
                        // Example: <span style="-webkit-text-size-adjust: auto;"> first becomes
                        // <span style=""> and then <span > once the empty style attribute is
                        // dropped.
                        cleanedStringStyle += (removeEmptyStyleXRegEx.Replace(removeStyleXRegEx.Replace(searchTagValue, ""), ""));
                        indexOfEndLastMatchXHtmlText = searchTagXResult.Index + searchTagXResult.Length;
                    }
                }

                cleanedStringStyle += html.Substring(indexOfEndLastMatchXHtmlText); // after the last match of re add the other text

                //process empty span tags
                var findEmptySpanTagXRegEx = new Regex(@"<span\s*>([^<]+)</span>", RegexOptions.IgnoreCase);
                var removeEmptySpanXRegEx = new Regex(@"<span\s*>\s*</span>", RegexOptions.IgnoreCase);

                // Every attribute-less span holding only text is unwrapped, including spans that
                // had no attributes before this method ran; spans holding only whitespace are then
                // deleted.
                cleanedStringStyle = findEmptySpanTagXRegEx.Replace(cleanedStringStyle, "$1");
                cleanedStringStyle = removeEmptySpanXRegEx.Replace(cleanedStringStyle, "");

                return cleanedStringStyle;
            }

            return html;
        }

        /// <summary>
        /// Turns each style or script block into three comments so parsers leave it alone; for
        /// example &lt;style&gt;a{}&lt;/style&gt; becomes
        /// &lt;!--&lt;style&gt;--&gt;&lt;!--a{}--&gt;&lt;!--&lt;/style&gt;--&gt;. Comment markers
        /// already inside script bodies are first renamed to &lt;!__ and __&gt; so they cannot
        /// close these wrapping comments early.
        /// </summary>
        public static string EscapeJsAndStyles(string content)
        {
            content = Regex.Replace(content, @"(?s)(?<=<script[^>]*>).*?(?=</script>)", ReplaceCommentsWithPlaceHolders);

            content = new Regex(@"(<(style|script)[^>]*>)(\s*/\*<!\[CDATA\[\*/)?").Replace(content, "<!--$1--><!--");
            content = new Regex(@"(/\*]]>\*/\s*)?(</(style|script)[^>]*>)").Replace(content, @"--><!--$2-->");

            return content;
        }

        public static string UnescapeJsAndStyles(string content)
        {
            // The lookbehind still finds <script> inside the escaped comment form, so renamed
            // comment markers are restored before the wrapping comments are removed.
            content = Regex.Replace(content, @"(?s)(?<=<script[^>]*>).*?(?=</script>)", ReplacePlaceHoldersWithComments);

            content = new Regex(@"<!--\s*<(style|script)([^>]*?>)\s*-->\s*<!--\s*").Replace(content, "<$1$2\r\n/*<![CDATA[*/\r\n");
            content = new Regex(@"\s*-->\s*<!--\s*<\/(style|script)>\s*-->").Replace(content, "\r\n/*]]>*/\r\n</$1>");

            return content;
        }

        private static string ReplaceCommentsWithPlaceHolders(Match match)
        {
            return match.Value.Replace(@"<!--", @"<!__").Replace(@"-->", @"__>");
        }

        private static string ReplacePlaceHoldersWithComments(Match match)
        {
            return match.Value.Replace(@"<!__", @"<!--").Replace(@"__>", @"-->");
        }


        /// <summary>
        /// Strips doctype, html, head and body tags while keeping their content. Forms are fixed
        /// separately, then Apple-* classes, empty style attributes and empty p or ul elements are
        /// removed.
        /// </summary>
        public static string FixHtml(string html)
        {
            var result = html;

            // remove <!doctype, <html, <head and </head>, </body>
            var extraXRegEx = new Regex(@"</?(!doctype|html|head|body)\b[^>]*?>", RegexOptions.IgnoreCase);
            result = extraXRegEx.Replace(result, "");

            // Lazy matching pairs each <form> with the first </form> after it, so nested forms are
            // not matched as a whole.
            var formXRegEx = new Regex(@"(<form[^>]*>)((?:.|\s)*?)(</form>)", RegexOptions.IgnoreCase);
            var formCollection = formXRegEx.Matches(result);

            // Post process code before xhtml translation. This allows us to
            // when convert some reserved html-constructions in text. <form>, <input>
            // in this case.
            for (int i = formCollection.Count - 1; i >= 0; i--)
            {
                var match = formCollection[i];
                result = result.Remove(match.Index, match.Length).Insert(match.Index, "{form_place_holder_"+i+"}");
            }

            result = SingleFix(result);

            // Post process code after xhtml translation. 
            for (int i = formCollection.Count - 1; i >= 0; i--)
            {
                var match = formCollection[i];
                // Only the inner content goes through SingleFix; the original opening and closing
                // form tags are put back unchanged.
                var fixedText = match.Groups[1] + SingleFix(match.Groups[2].Value) + match.Groups[3];
                result = result.Replace("{form_place_holder_" + i + "}", fixedText);
            }

            var removeAppleXRegEx = new Regex(@" class=""Apple-[\w-]+""", RegexOptions.IgnoreCase);
            result = removeAppleXRegEx.Replace(result, "");

            var removeEmptyStyleXRegEx = new Regex(@"\s+style\s*=\s*['""]+\s*['""]+", RegexOptions.IgnoreCase);
            result = removeEmptyStyleXRegEx.Replace(result, "");

            // Removes only attribute-less empty pairs like <p> </p>; the next pattern removes the
            // self-closed <p/> and <ul /> forms that the XML output can produce.
            var removeEmptyListParagraphTagsRegEx = new Regex(@"<(p|ul)>\s*</\1>", RegexOptions.IgnoreCase);
            var removeEmptyXHtmlTagsRegEx = new Regex(@"<(p|ul)\s*/>", RegexOptions.IgnoreCase);

            result = removeEmptyListParagraphTagsRegEx.Replace(result, "");
            result = removeEmptyXHtmlTagsRegEx.Replace(result, "");
            return result;
        }

        /// <summary>
        /// Parses the fragment with HtmlAgilityPack in XML output mode so FixCss can load it as
        /// XML. Option tags are renamed for the parse and renamed back afterwards.
        /// </summary>
        public static string SingleFix(string html)
        {
            // Replace anything similar to <option>
            // This tag causes tidy internal string to crash
            var tmpOptionRegEx = new Regex(@"(</?)option", RegexOptions.IgnoreCase);
            html = tmpOptionRegEx.Replace(html, "$1myoption");

            // remove tags with custom namespace: like <o:p> </o:p> 
            var removeTagWithCustomNamespaceRegEx = new Regex(@"</?[\w\d]+:[\w\d]+>");
            html = removeTagWithCustomNamespaceRegEx.Replace(html, "");

            var removeMsoClassXRegEx = new Regex(@"\s*class\s*=\s*['""]?MsoNormal['""]?", RegexOptions.IgnoreCase);
            html = removeMsoClassXRegEx.Replace(html, "");

            var xmlDoc = new HtmlAgilityPack.HtmlDocument
            {
                OptionOutputAsXml = true,
                OptionAutoCloseOnEnd = true,
                OptionFixNestedTags = true
            };
            xmlDoc.LoadHtml(html);

           string result = xmlDoc.DocumentNode.InnerHtml;

            // Parse and normalize css in "style" attribute.
            result = FixCss(result);

            // Restore option tags back
            var optionRegEx = new Regex(@"(</?)myoption", RegexOptions.IgnoreCase);
            result = optionRegEx.Replace(result, "$1option");

            return result;
        }

        /// <summary>
        /// Wraps the fragment in one root element so several top-level nodes still form a valid XML
        /// document. Each style attribute at any depth is rewritten by TidyCss.ProcessCss, and the
        /// root's inner XML is returned.
        /// </summary>
        public static string FixCss(string xhtml)
        {
            var xmlDoc = XmlUtility.LoadXml("<tidy_css>" + xhtml + "</tidy_css>");
            var styleAttributes = xmlDoc.SelectNodes("//@style");

            for (int i = 0; i < styleAttributes.Count; i++)
            {
                var attr = styleAttributes.Item(i);
                attr.Value = new TidyCss.TidyCss().ProcessCss(attr.Value, true);
            }

            // A document without a root element ends the call with an exception instead of
            // returning text.
            if (xmlDoc.DocumentElement == null)
                throw new Exception("Magic!");

            return xmlDoc.DocumentElement.InnerXml;
        }

        public static string EncodeUrl(string url)
        {
            var encoder = new UriEncoder(url);
            var result = encoder.Encode();
            return result;
        }

        public static string DecodeUrl(string url)
        {
            // Null or empty input is returned as is without creating an encoder; EncodeUrl has no
            // such check.
            if (string.IsNullOrEmpty(url))
                return url;

            var encoder = new UriEncoder(url);
            var result = encoder.Decode();
            return result;
        }
    }
}
