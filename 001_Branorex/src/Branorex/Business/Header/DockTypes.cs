/*
 * Docking side of a header element. None has value 0 and is the default.
 */
using System.Xml.Serialization;

namespace Branorex.Business.Header
{
    public enum DockTypes
    {
        None,

        Left,

        Right,

        Top,

        Bottom
    }
}
