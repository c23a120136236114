/*
 * Border styles with the same order and values as BorderLineStyle, None through Outset.
 */
using System;
using System.Drawing.Design;
using System.Xml.Serialization;

namespace Branorex.Graph.Primitives
{
    public enum BorderStyle
    {
        None, Hidden, Solid, Dotted, Dashed,
        Double, Groove, Ridge, Inset, Outset
    }
}
