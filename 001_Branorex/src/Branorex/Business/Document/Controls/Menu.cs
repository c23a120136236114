/*
 * Defines a Menu glyph that follows the same placement rule as Header.
 */
namespace Branorex.Business.Document.Controls
{
    public sealed class Menu : Glyph
    {
        public Menu(Branorex.Business.Document.Document document)
            : base(document, "Menu")
        {
        }

        public override bool IsAllowedPlace(Glyph root, Glyph container, Glyph refChild)
        {
            // For any given root, container and reference child, Menu and Header give the same
            // answer.
            return Utility.IsRootPlace(root, container, refChild);
        }
    }
}
