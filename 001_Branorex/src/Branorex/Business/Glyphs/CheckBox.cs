/*
 * Extends Control's build with a checkbox-specific box selector and an optional line height.
 */
namespace Branorex.Business.Glyphs
{
    public class CheckBox : Control
    {
        public CheckBox(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        protected override void Build()
        {
            base.Build();

            // Overwrites boxSelector only when the base build has set it; a missing key stays
            // missing.
            if (Variables.ContainsKey("boxSelector"))
            {
                Variables["boxSelector"] = "label.art-checkbox:before";
            }

            // The line height is added only for a non-zero BoxHeight, so 20 gives "line-height:
            // 20px;".
            if (BoxHeight != 0)
            {
                Variables.Add("LineHeight", string.Format("line-height: {0}px;", BoxHeight));
            }
        }
    }
}
