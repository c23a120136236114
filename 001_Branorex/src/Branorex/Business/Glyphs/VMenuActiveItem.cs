/*
 * Vertical-menu item box. After the base Build, it points an existing boxSelector variable at
 * active top-level links and otherwise leaves everything unchanged.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class VMenuActiveItem : VMenuBaseItem
    {
        public VMenuActiveItem(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        protected override void Build()
        {
            base.Build();

            if (this.Variables.ContainsKey("boxSelector"))
            {
                this.Variables["boxSelector"] = "ul.art-vmenu>li>a.active";
            }
        }
    }
}
