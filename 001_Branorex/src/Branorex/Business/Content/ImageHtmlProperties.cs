/*
 * Turns a picture element's width and height into whole pixel numbers. Read handles each one
 * separately, and a dimension is 0 when neither the attribute nor the style yields a number.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using WebKitNet;

namespace Branorex.Business.Content
{
    /// <summary>
    /// The size a picture element is shown at, from its width and height attributes or, when
    /// they are absent, its style.
    /// </summary>
    public sealed class ImageHtmlProperties
    {
        public int Width { get; private set; }

        public int Height { get; private set; }

        public static ImageHtmlProperties CreateFromImageNode(DomElement node)
        {
            return new ImageHtmlProperties
            {
                Width = Read(node, "width"),
                Height = Read(node, "height")
            };
        }

        private static int Read(DomElement node, string name)
        {
            string value = node.GetAttribute(name);
            if (string.IsNullOrEmpty(value))
            {
                // Only a declaration at the start of the style or right after a semicolon counts,
                // so "max-width:10" is skipped. Only the leading digits are captured, so "width:
                // 12.5px" gives 12.
                Match match = Regex.Match(node.GetAttribute("style") ?? string.Empty, @"(?:^|;)\s*" + name + @"\s*:\s*(\d+)", RegexOptions.IgnoreCase);
                value = match.Success ? match.Groups[1].Value : null;
            }
            int result;
            // An attribute of "120px" becomes 120, while "50%" or "auto" fails to parse and gives
            // 0.
            return int.TryParse((value ?? string.Empty).Replace("px", string.Empty).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : 0;
        }
    }
}
