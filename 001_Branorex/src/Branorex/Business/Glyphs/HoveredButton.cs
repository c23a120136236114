/*
 * Hover-state button glyph. It builds like a normal button, then swaps the box selector to cover
 * both the hover class and the :hover pseudo-class.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class HoveredButton : Button
    {
        public HoveredButton(string name, GlyphStorage storage) : base(name, storage)
        {
        }

        protected override void Build()
        {
            base.Build();
            // The selector is replaced only if the base build set one.
            if (Variables.ContainsKey("boxSelector"))
            {
                Variables["boxSelector"] = ".art-button.hover, .art-button:hover";
            }
        }
    }
}
