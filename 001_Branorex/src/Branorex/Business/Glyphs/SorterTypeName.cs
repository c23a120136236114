/*
 * Sorter layouts for XML serialization. Each XmlEnum name equals its member name, which pins the
 * serialized text, so renaming a member in code leaves saved XML unchanged.
 */
using System.Xml.Serialization;
using Branorex.Graph;
using Branorex.Graph.Primitives;
using Branorex.Business.Glyphs;
using Branorex.Business.Header;

namespace Branorex.Business.Glyphs
{
    public enum SorterTypeName
    {
        [XmlEnum(Name = "Link" )]
        Link,
        [XmlEnum(Name = "LinkAndIcon" )]
        LinkAndIcon,
        [XmlEnum(Name = "TextAndTwoIcons" )]
        TextAndTwoIcons
    }
}
