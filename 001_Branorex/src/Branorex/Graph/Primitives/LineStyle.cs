/*
 * Line styles matching the first eight members and values of BorderStyle, None through Ridge, with
 * no Inset or Outset.
 */
using System;
using System.Drawing.Design;
using System.Xml.Serialization;

namespace Branorex.Graph.Primitives
{
    public enum LineStyle
    {
        None,
        Hidden,
        Solid,
        Dotted,
        Dashed,
        Double,
        Groove,
        Ridge
    }
}
