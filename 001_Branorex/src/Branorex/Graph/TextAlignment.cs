/*
 * Text alignment with Default first at 0, followed by left, right, center, justify and None.
 */
using Branorex.Graph.Primitives;

namespace Branorex.Graph
{
    public enum TextAlignment
    {
        Default, Left, Right, Center, Justify, None
    }
}
