using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace Branorex.Web.Parsers
{
    /// <summary>
    /// Pretty-prints an XHTML document: each block element starts a line indented by one tab per
    /// level, and a block that holds other blocks closes on a line of its own. Inline content is
    /// written as it stands, so no space is added to or taken from text; only whitespace beside
    /// blocks is replaced by the line breaks. Lines are joined by CRLF.
    /// </summary>
    public sealed class TidyHtml
    {
        private static readonly HashSet<string> BlockElements = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
            {
                "html", "head", "body", "title", "meta", "link", "script", "style", "noscript",
                "div", "p", "h1", "h2", "h3", "h4", "h5", "h6", "ul", "ol", "li", "dl", "dt", "dd",
                "table", "caption", "colgroup", "col", "thead", "tbody", "tfoot", "tr", "td", "th",
                "form", "fieldset", "legend", "blockquote", "pre", "address", "center", "hr"
            };

        private readonly StringBuilder _output = new StringBuilder();

        public string Run(string xhtml)
        {
            _output.Length = 0;
            WriteBlock(XmlUtility.LoadXml(xhtml).DocumentElement, 0);
            return _output.ToString(0, _output.Length - 2);
        }

        private static bool IsBlock(XmlNode node)
        {
            return node is XmlElement && BlockElements.Contains(node.LocalName);
        }

        private void WriteBlock(XmlNode element, int depth)
        {
            var indent = new string('\t', depth);
            var hasBlocks = false;
            foreach (XmlNode child in element.ChildNodes)
            {
                hasBlocks |= IsBlock(child);
            }

            if (!hasBlocks)
            {
                _output.Append(indent).Append(element.OuterXml).Append("\r\n");
                return;
            }

            _output.Append(indent).Append('<').Append(element.Name);
            foreach (XmlAttribute attribute in element.Attributes)
            {
                _output.Append(' ').Append(attribute.OuterXml);
            }
            _output.Append(">\r\n");

            var inline = new StringBuilder();
            foreach (XmlNode child in element.ChildNodes)
            {
                if (IsBlock(child))
                {
                    WriteInline(inline, depth + 1);
                    WriteBlock(child, depth + 1);
                }
                else
                {
                    inline.Append(child.OuterXml);
                }
            }
            WriteInline(inline, depth + 1);

            _output.Append(indent).Append("</").Append(element.Name).Append(">\r\n");
        }

        /// <summary>
        /// A run of inline content between blocks goes on a line of its own, without the
        /// whitespace at its ends.
        /// </summary>
        private void WriteInline(StringBuilder inline, int depth)
        {
            var text = inline.ToString().Trim();
            inline.Length = 0;
            if (text.Length != 0)
            {
                _output.Append('\t', depth).Append(text).Append("\r\n");
            }
        }
    }
}
