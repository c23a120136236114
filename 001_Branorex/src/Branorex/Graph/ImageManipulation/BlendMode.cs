/*
 * Blend modes serialized by XmlEnum names equal to the member names, so saved XML reads "Normal"
 * through "TruColor". Normal is 0 and the default.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml.Serialization;

namespace Branorex.Graph.ImageManipulation
{
    public enum BlendMode
    {
        [XmlEnum(Name="Normal")]
        Normal,

        [XmlEnum(Name="Multiply" )]
        Multiply,

        [XmlEnum(Name="Overlay" )]
        Overlay,

        [XmlEnum(Name="Softlight" )]
        Softlight,

        [XmlEnum(Name="Color" )]
        Color,

        [XmlEnum(Name="TruColor" )]
        TruColor
    }
}
