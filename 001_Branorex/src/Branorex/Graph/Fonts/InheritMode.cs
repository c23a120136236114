/*
 * Implicit or explicit inheritance for fonts. Implicit is 0 and the default.
 */
using Branorex.Graph.Primitives;

namespace Branorex.Graph.Fonts
{
    public enum InheritMode
    {
        Implicit,
        Explicit
    }
}
