/*
 * Defines a Footer glyph that is allowed at any place that Utility.IsRootPlace rejects.
 */
namespace Branorex.Business.Document.Controls
{
    public sealed class Footer : Glyph
    {
        public Footer(Branorex.Business.Document.Document document)
            : base(document, "Footer")
        {
        }

        public override bool IsAllowedPlace(Glyph root, Glyph container, Glyph refChild)
        {
            // Header and Menu use the same check without the negation, so for identical arguments
            // Footer never accepts a place they accept.
            return !Utility.IsRootPlace(root, container, refChild);
        }
    }
}
