/*
 * Defines a Header glyph that is allowed only where Utility.IsRootPlace accepts the root,
 * container and reference child.
 */
namespace Branorex.Business.Document.Controls
{
    public sealed class Header : Glyph
    {
        public Header(Branorex.Business.Document.Document document)
            : base(document, "Header")
        {
        }

        public override bool IsAllowedPlace(Glyph root, Glyph container, Glyph refChild)
        {
            return Utility.IsRootPlace(root, container, refChild);
        }
    }
}
