namespace Branorex.Business.Header
{
    using System;
    using System.Drawing;
    using System.Xml.Serialization;

    /// <summary>
    /// The font of a text shape: which theme font it follows, and its family, size (pixels) and style.
    /// </summary>
    public sealed class ShapeFont : ICloneable
    {
        public ShapeFont()
        {
            Type = FontType.Regular;
            Family = "Arial";
            Size = 16f;
            Style = FontStyle.Regular;
        }

        [XmlElement("type")]
        public FontType Type { get; set; }

        [XmlElement("family")]
        public string Family { get; set; }

        [XmlElement("size")]
        public float Size { get; set; }

        [XmlElement("style")]
        public FontStyle Style { get; set; }

        [XmlIgnore]
        public Font Font
        {
            get { return new Font(Family, Size, Style, GraphicsUnit.Pixel); }
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
