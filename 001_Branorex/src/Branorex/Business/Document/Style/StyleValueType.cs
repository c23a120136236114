/*
 * Kinds a style value can take: color, percentage, pixels, a value list, or Unknown.
 */
using System.Drawing;
using System.Xml.Serialization;

namespace Branorex.Business.Document.Style
{
    public enum StyleValueType
    {
        Color,
        Percentage,
        Pixels,
        ValueList,
        Unknown
    }
}
