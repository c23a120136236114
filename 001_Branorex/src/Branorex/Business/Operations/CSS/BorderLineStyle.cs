/*
 * CSS border-style keywords as enum members. None is 0 and the default, and lowercasing a member
 * name gives its CSS keyword, for example Dotted gives "dotted".
 */
using System;
using System.Xml.Serialization;
using Branorex.Business.Operations.CSS;
using Branorex.Graph;
using Branorex.Graph.Primitives;

namespace Branorex.Business.Operations.CSS
{
    public enum BorderLineStyle
    {
        None, 
        Hidden,
        Solid, 
        Dotted, 
        Dashed,
        Double, 
        Groove,
        Ridge,
        Inset,
        Outset
    }
}
