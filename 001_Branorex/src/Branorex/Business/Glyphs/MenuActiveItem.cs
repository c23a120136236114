/*
 * Active menu item glyph. It builds as a base menu item and points the box selector at active
 * top-level menu links.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class MenuActiveItem : MenuBaseItem
    {
        public MenuActiveItem(string name, GlyphStorage storage) : base(name, storage)
        {
        }

        protected override void Build()
        {
            base.Build();
            if (Variables.ContainsKey("boxSelector"))
            {
                Variables["boxSelector"] = "ul.art-hmenu>li>a.active";
            }
            // A zero overlap leaves the BottomOverlapSize variable out.
            if (BottomOverlapSize != 0)
            {
                Variables.Add("BottomOverlapSize", BottomOverlapSize.ToString());
            }
        }
    }
}
