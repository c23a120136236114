/*
 * Hover-state radio button glyph. It builds through CheckBox, then retargets the box selector to
 * the hovered radio button label's :before box.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class HoveredRadioButton : CheckBox
    {
        public HoveredRadioButton(string name, GlyphStorage storage) : base(name, storage)
        {
        }

        protected override void Build()
        {
            base.Build();
            // The selector is replaced only if the base build set one.
            if (Variables.ContainsKey("boxSelector"))
            {
                Variables["boxSelector"] = "label.art-radiobutton.hovered:before";
            }
        }
    }
}
