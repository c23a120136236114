/*
 * Rotation choices serialized by XmlEnum names equal to the member names. None is 0, so an unset
 * value is None.
 */
using System.Drawing.Imaging;
using System.Xml.Serialization;
using Branorex.Business.Operations;
using Branorex.Graph.Primitives;

namespace Branorex.Graph.ImageManipulation
{
    public enum ObjectRotate
    {
        [XmlEnum(Name="None")]
        None,

        [XmlEnum(Name="CW90")]
        CW90,

        [XmlEnum(Name="CCW90")]
        CCW90
    }
}
