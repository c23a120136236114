/*
 * Vertical alignment with None first at value 0, followed by top, center and bottom.
 */
using System.Xml.Serialization;
using Branorex.Graph;
using Branorex.Graph.Primitives;

namespace Branorex.Business.Operations
{
    public enum VerticalAlignment
    {
        None,
        
        Top,

        Center,

        Bottom
    }
}
