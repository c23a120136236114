/*
 * Header motion kinds: a fade, plus two vertical and two horizontal variants named by edge. Fade
 * is 0 and the default.
 */
using System.Xml.Serialization;
using Branorex.Graph;
using Branorex.Graph.Primitives;
using Branorex.Business.Glyphs;
using Branorex.Business.Header;

namespace Branorex.Business.Header {
    public enum MotionType {
        Fade,

        VerticalTop,

        VerticalBottom,

        HorizontalLeft,

        HorizontalRight
    }
}
