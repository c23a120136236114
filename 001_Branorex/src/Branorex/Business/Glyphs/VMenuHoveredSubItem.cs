/*
 * Submenu item box for hovered links. Build replaces an existing boxSelector with hover selectors.
 */
using System;
using System.Linq;

namespace Branorex.Business.Glyphs
{
    public sealed class VMenuHoveredSubItem : VMenuBaseSubItem
    {
        public VMenuHoveredSubItem(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }

        protected override void Build()
        {
            base.Build();

            if (this.Variables.ContainsKey("boxSelector"))
            {
                this.Variables["boxSelector"] = "ul.art-vmenu ul>li>a:hover, ul.art-vmenu ul>li>a.active:hover";

                // Without the PopupMenuType block, hovering the list item itself also matches, so
                // the link is styled while its li is hovered.
                if (!this.Blocks.Contains("PopupMenuType"))
                {
                    this.Variables["boxSelector"] += ", ul.art-vmenu ul>li:hover>a";
                }
            }
        }
    }
}
