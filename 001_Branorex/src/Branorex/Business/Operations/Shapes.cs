/*
 * Object shapes, rectangle or ellipse. Rectangle is 0, so it is the default.
 */
using System.Drawing;
using System.Xml.Serialization;
using Branorex.Graph;
using Branorex.Graph.Primitives;
using Branorex.Business.Operations.Object;

namespace Branorex.Business.Operations
{
    public enum Shapes
    {
        Rectangle,

        Ellipse
    }
}
