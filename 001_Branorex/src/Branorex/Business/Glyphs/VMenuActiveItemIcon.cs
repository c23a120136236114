/*
 * Text icon for active top-level vertical-menu links. Build adds the MinLineHeight block after the
 * base run, including when the base returned early for a missing texture.
 */
using Branorex.Graph.Fonts;

namespace Branorex.Business.Glyphs
{
    public sealed class VMenuActiveItemIcon : TextIcon
    {
        public VMenuActiveItemIcon(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        public override string TextSelector
        {
            get
            {
                return "ul.art-vmenu>li>a.active";
            }
        }

        protected override void Build()
        {
            base.Build();

            this.Blocks.Add("MinLineHeight");
        }
    }
}
