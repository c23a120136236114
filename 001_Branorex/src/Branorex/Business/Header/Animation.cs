/*
 * Header animation kinds: Fade, Vertical or Horizontal. Fade has value 0 and is the default.
 */
using System.Xml.Serialization;
using Branorex.Graph;
using Branorex.Graph.Primitives;
using Branorex.Business.Glyphs;
using Branorex.Business.Header;

namespace Branorex.Business.Header {
    public enum Animation {
        Fade,

        Vertical,

        Horizontal
    }
}
