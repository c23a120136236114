/*
 * Enums that name a box dimension and one of four edges, ordered top, right, bottom, left.
 */
using System.Xml.Serialization;

namespace Branorex.Business.Document.Style
{
    public enum StyleUtilityDimension
    {
        Width,
        Height
    }

    public enum StyleUtilityEdge
    {
        Top,
        Right,
        Bottom,
        Left
    }
}
