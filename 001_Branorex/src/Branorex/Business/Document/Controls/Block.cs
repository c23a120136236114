/*
 * Defines a Block glyph that can be placed only inside a container whose glyph type is
 * "LayoutCell".
 */
namespace Branorex.Business.Document.Controls
{
    public sealed class Block : Glyph
    {
        public Block(Branorex.Business.Document.Document document)
            : base(document, "Block")
        {
        }

        public override bool IsAllowedPlace(Glyph root, Glyph container, Glyph refChild)
        {
            // The root and reference child are not consulted, so only the container's type
            // decides.
            return container.GlyphType == "LayoutCell";
        }
    }
}
