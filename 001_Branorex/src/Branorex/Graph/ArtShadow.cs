using System;
using System.Xml.Serialization;

namespace Branorex.Graph
{
    /// <summary>
    /// A drop shadow: colour, opacity, offset (angle and distance) and blur size.
    /// </summary>
    [XmlRoot("ArtShadow")]
    public sealed class ArtShadow : ICloneable
    {
        public ArtShadow()
        {
            Color = new ArtColor(System.Drawing.Color.Black);
            Opacity = 50;
            Angle = 45f;
            Distance = 2f;
            Size = 2f;
        }

        [XmlElement("color")]
        public ArtColor Color { get; set; }

        /// <summary>Opacity in percent.</summary>
        [XmlElement("opacity")]
        public int Opacity { get; set; }

        [XmlElement("angle")]
        public float Angle { get; set; }

        [XmlElement("distance")]
        public float Distance { get; set; }

        [XmlElement("size")]
        public float Size { get; set; }

        public object Clone()
        {
            return new ArtShadow
                       {
                           Color = Color != null ? (ArtColor)Color.Clone() : null,
                           Opacity = Opacity,
                           Angle = Angle,
                           Distance = Distance,
                           Size = Size
                       };
        }
    }
}
