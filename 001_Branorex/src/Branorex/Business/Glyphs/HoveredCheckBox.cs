/*
 * Hover-state checkbox glyph. It builds like a normal checkbox, then points the box selector at
 * the hovered label's :before box.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class HoveredCheckBox : CheckBox
    {
        public HoveredCheckBox(string name, GlyphStorage storage) : base(name, storage)
        {
        }

        protected override void Build()
        {
            base.Build();
            // The selector is replaced only if the base build set one.
            if (Variables.ContainsKey("boxSelector"))
            {
                Variables["boxSelector"] = "label.art-checkbox.hovered:before";
            }
        }
    }
}
