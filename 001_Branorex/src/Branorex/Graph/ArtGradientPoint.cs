/*
 * Holds one gradient stop (a position, a lightness and how that lightness is read) as a mutable
 * object that XmlSerializer maps to named XML elements.
 */
using System.Xml.Serialization;

namespace Branorex.Graph
{
    [XmlRoot("ArtGradientPoint")]
    public sealed class ArtGradientPoint
    {
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor; it starts a stop at position
        /// 0, with lightness 1 read as relative.
        /// </summary>
        public ArtGradientPoint()
            : this(0, 1f, LightnessType.Relative)
        {
        }

        /// <summary>
        /// Copies the three property values into a new stop.
        /// </summary>
        public ArtGradientPoint(ArtGradientPoint point)
            : this(point.Position, point.Lightness, point.LightnessType)
        {
        }

        public ArtGradientPoint(float position, float lightness, LightnessType type)
        {
            Position = position;
            Lightness = lightness;
            LightnessType = type;
        }

        [XmlElement("Lightness")]
        public float Lightness { get; set; }

        [XmlElement("Position")] 
        public float Position { get; set; }

        [XmlElement("LightnessType")] 
        public LightnessType LightnessType { get; set; }
    }
}
