/*
 * Box for vertical-menu items that adds the Border block after the base Build.
 */
namespace Branorex.Business.Glyphs
{
    public class VMenuBaseItem : Box
    {
        public VMenuBaseItem(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        protected override void Build()
        {
            base.Build();

            this.Blocks.Add("Border");
        }
    }
}
