/*
 * Baseline shift: none, subscript or superscript. None is 0.
 */
using Branorex.Graph.Primitives;

namespace Branorex.Graph.Fonts
{
    public enum Subsuperscript
    {
        None,
        Subscript,
        Superscript
    }
}
