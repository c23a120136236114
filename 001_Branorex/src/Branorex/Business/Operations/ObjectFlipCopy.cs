/*
 * Flip modes whose member order and XmlEnum names match ObjectFlip. Values therefore convert by
 * cast and serialize to identical XML text.
 */
using System.Xml.Serialization;
using Branorex.Business.Operations.CSS;
using Branorex.Graph;
using Branorex.Graph.Primitives;

namespace Branorex.Business.Operations
{
    public enum ObjectFlipCopy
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
