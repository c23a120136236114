using System.Globalization;
using System.Xml.Serialization;

namespace Branorex.Business.Content
{
    /// <summary>
    /// How an inserted object (a collage) sits in the text: its float, margins and border.
    /// </summary>
    [XmlRoot("htmlProperties")]
    public sealed class HtmlProperties
    {
        public HtmlProperties()
        {
            Align = string.Empty;
        }

        /// <summary>The CSS float: "left", "right" or empty for none.</summary>
        [XmlElement("align")]
        public string Align { get; set; }

        [XmlElement("marginTop")]
        public int MarginTop { get; set; }

        [XmlElement("marginRight")]
        public int MarginRight { get; set; }

        [XmlElement("marginBottom")]
        public int MarginBottom { get; set; }

        [XmlElement("marginLeft")]
        public int MarginLeft { get; set; }

        [XmlElement("borderWidth")]
        public int BorderWidth { get; set; }

        [XmlElement("borderStyle")]
        public string BorderStyle { get; set; }

        [XmlElement("borderColor")]
        public string BorderColor { get; set; }

        /// <summary>
        /// "margin: 5px 10px 5px 10px;" (top, right, bottom, left), or empty when all are 0.
        /// </summary>
        public string GetMarginCss()
        {
            if (MarginTop == 0 && MarginRight == 0 && MarginBottom == 0 && MarginLeft == 0)
                return string.Empty;
            return string.Format(CultureInfo.InvariantCulture, "margin: {0}px {1}px {2}px {3}px;", MarginTop, MarginRight, MarginBottom, MarginLeft);
        }

        /// <summary>
        /// "border: 1px solid #000000;", or empty when the border has no width.
        /// </summary>
        public string GetBordersCss()
        {
            if (BorderWidth <= 0)
                return string.Empty;
            return string.Format(CultureInfo.InvariantCulture, "border: {0}px {1} {2};", BorderWidth,
                string.IsNullOrEmpty(BorderStyle) ? "solid" : BorderStyle,
                string.IsNullOrEmpty(BorderColor) ? "#000000" : BorderColor);
        }
    }
}
