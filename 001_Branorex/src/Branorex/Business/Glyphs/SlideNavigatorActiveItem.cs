/*
 * Box restyled for the active slide-navigator link: Build aims the selector at the active anchor
 * and blanks its minimum height and margin.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class SlideNavigatorActiveItem : Box
    {
        public SlideNavigatorActiveItem(string name, GlyphStorage storage)
            : base(name, storage)
        {


        }

        protected override void Build()
        {
            base.Build();


            // Each override applies only when the base build produced that key, so no new
            // variables are added.
            if (Variables.ContainsKey("boxSelector"))
            {
                Variables["boxSelector"] = ".art-slidenavigator > a.active";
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
