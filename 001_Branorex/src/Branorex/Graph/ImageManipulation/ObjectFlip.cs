/*
 * Flip modes serialized by XmlEnum names equal to the member names. Auto is 0 and the default, and
 * the values match ObjectFlipCopy one for one.
 */
using System.Drawing.Imaging;
using System.Xml.Serialization;
using Branorex.Business.Operations;
using Branorex.Graph.Primitives;

namespace Branorex.Graph.ImageManipulation
{
    /// <summary>
    /// Possible modes for flipping
    /// </summary>
    public enum ObjectFlip
    {
        [XmlEnum(Name="Auto")]
        Auto,

        [XmlEnum(Name="Horizontal")]
        Horizontal,

        [XmlEnum(Name="Vertical")]
        Vertical,

        [XmlEnum(Name="Source")]
        Source
    }
}
