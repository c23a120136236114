/*
 * Stepping direction, previous or next. Prev is 0, so it is the default value.
 */
using System.Xml.Serialization;
using Branorex.Graph;
using Branorex.Graph.Primitives;

namespace Branorex.Business.Header
{
    public enum Direction
    {
        Prev,
        Next
    }
}
