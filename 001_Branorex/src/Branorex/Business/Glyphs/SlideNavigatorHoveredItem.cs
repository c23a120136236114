/*
 * Box restyled for the hovered slide-navigator link: Build aims the selector at the hovered anchor
 * and blanks its minimum height and margin.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class SlideNavigatorHoveredItem : Box
    {
        public SlideNavigatorHoveredItem(string name, GlyphStorage storage)
            : base(name, storage)
        {


        }

        protected override void Build()
        {
            base.Build();

            // As with the active item, each override changes only a key that the base build has
            // already added.
            if (Variables.ContainsKey("boxSelector"))
            {
                Variables["boxSelector"] = ".art-slidenavigator > a:hover";
            }

            if (Variables.ContainsKey("boxMinHeight"))
            {
                Variables["boxMinHeight"] = "";
            }

            if (Variables.ContainsKey("boxMargin"))
            {
                Variables["boxMargin"] = "";
            }
        }
    }
}
