/*
 * Vertical alignment choices. None is explicitly 0, so an unset VAlign reads as None.
 */
using System.Xml.Serialization;
using Branorex.Business.Glyphs;

namespace Branorex.Business.Layout.Style
{
    public enum VAlign
    {
        None = 0,
        Top, 
        Middle,
        Bottom,
    }
}
