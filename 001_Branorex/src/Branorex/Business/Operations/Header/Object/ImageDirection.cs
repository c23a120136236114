/*
 * Left-or-right direction for a header image object. Left is 0 and the default.
 */
using System;
using System.Xml.Serialization;
using Branorex.Graph;
using Branorex.Graph.Primitives;
using Branorex.Business.Operations.Object;

namespace Branorex.Business.Operations.Header.Object
{
    public enum ImageDirection
    {
        Left,
        Right
    }
}
