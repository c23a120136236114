using System;
using System.Xml.Serialization;

namespace Branorex.Graph
{
    /// <summary>
    /// Where a picture sits inside its area: a vertical and a horizontal position, written and
    /// parsed as "Vertical Horizontal" (for example "Top Left" or "Center Right").
    /// </summary>
    public struct PositionType
    {
        public PositionType(VerticalPositionType vertical, HorizontalPositionType horizontal)
            : this()
        {
            Vertical = vertical;
            Horizontal = horizontal;
        }

        [XmlAttribute("vertical")]
        public VerticalPositionType Vertical { get; set; }

        [XmlAttribute("horizontal")]
        public HorizontalPositionType Horizontal { get; set; }

        /// <summary>
        /// Parses "Vertical Horizontal"; a missing part stays at its first value (Top, Left).
        /// </summary>
        public static explicit operator PositionType(string value)
        {
            var result = new PositionType();
            if (string.IsNullOrEmpty(value))
            {
                return result;
            }
            var parts = value.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length > 0)
            {
                result.Vertical = (VerticalPositionType)Enum.Parse(typeof(VerticalPositionType), parts[0], true);
            }
            if (parts.Length > 1)
            {
                result.Horizontal = (HorizontalPositionType)Enum.Parse(typeof(HorizontalPositionType), parts[1], true);
            }
            return result;
        }

        public override string ToString()
        {
            return Vertical + " " + Horizontal;
        }
    }
}
