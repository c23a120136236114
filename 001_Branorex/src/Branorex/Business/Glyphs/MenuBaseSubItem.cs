/*
 * Turns a submenu glyph's stored attributes into template data: each property reads or writes a
 * named attribute with a fixed default, and Build fills Blocks and Variables from them. When
 * HasSubitem is false, Build records only the "subitem" block and skips the base build. Otherwise
 * it runs the base Box build first, then adds direction, distance and height variables and blocks
 * that depend on the flags.
 */
using System;

namespace Branorex.Business.Glyphs
{
    public class MenuBaseSubItem : Box
    {
        public MenuBaseSubItem(string name, GlyphStorage storage)
            : base(name, storage)
        {
        }
        /// <summary>
        /// The custom height of submenu.
        /// </summary>
        public int Height
        {
            get { return GetAttribute("Height", 0); }
            set { SetAttribute("Height", value); }
        }
        /// <summary>
        /// The distance from the top of the .hmenu to the submenu.
        /// </summary>
        public int Distance
        {
            get { return GetAttribute("Distance", 0); }
            set { SetAttribute("Distance", value); }
        }      
        /// <summary>
        /// Defaults to true, so a glyph with no stored value takes the full build path.
        /// </summary>
        public bool HasSubitem
        {
            get { return GetAttribute("HasSubitem", true); }
            set { SetAttribute("HasSubitem", value); }
        }
        public bool IsMegaMenu
        {
            get { return GetAttribute("IsMegaMenu", false); }
            set { SetAttribute("IsMegaMenu", value); }
        }
        public bool CollapseBorder
        {
            get { return GetAttribute("CollapseBorder", false); }
            set { SetAttribute("CollapseBorder", value); }
        }
        protected override void Build()
        {
            if (!this.HasSubitem)
            {
                this.Blocks.Add("subitem");            
                return;
            }
            base.Build();

            Variables.Add("Direction", this.IsRtl ? "right" : "left");
            // "Rtl" is added when the layout is not right-to-left, and "NoRtl" when it is.
            this.Blocks.Add(this.IsRtl ? "NoRtl" : "Rtl");
            Variables.Add("Distance", this.Distance.ToString());
            Variables.Add("Height", Convert.ToString(this.Height));

            // The "CollapseBorder" block is added only while CollapseBorder is false.
            if (!CollapseBorder)
            {
                this.Blocks.Add("CollapseBorder");
            }
        }
    }
}
