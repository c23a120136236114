/*
 * Text icon for top-level vertical-menu links and base of the submenu icon. Build adds
 * MinLineHeight after TextIcon's run, even when that run returned early.
 */
using Branorex.Graph.Fonts;


namespace Branorex.Business.Glyphs
{
    public class VMenuItemIcon : TextIcon
    {
        public VMenuItemIcon(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }
        
        public override string TextSelector
        {
            get
            {
                return "ul.art-vmenu>li>a";
            }
        }

        protected override void Build()
        {
            base.Build();
            
            this.Blocks.Add("MinLineHeight");
        }
    }
}
