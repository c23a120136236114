/*
 * Rotation choices whose names, values and XmlEnum text match ObjectRotate. None is 0.
 */
using System.Xml.Serialization;
using Branorex.Graph;
using Branorex.Graph.Primitives;

namespace Branorex.Business.Operations
{
    public enum ObjectRotateCopy
    {
        [XmlEnum(Name="None")]
        None,

        [XmlEnum(Name="CW90")]
        CW90,

        [XmlEnum(Name="CCW90")]
        CCW90
    }
}
