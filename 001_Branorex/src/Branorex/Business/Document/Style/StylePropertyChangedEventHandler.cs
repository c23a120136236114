/*
 * Handler signature that receives the sender, the GlyphStyleProperty that changed and its
 * StyleValue.
 */
using System.Xml.Serialization;

namespace Branorex.Business.Document.Style
{
    public delegate void StylePropertyChangedEventHandler(object sender, GlyphStyleProperty property, StyleValue value);
}
