/*
 * Nested submenu item glyph layered over MenuBaseSubItem: it adds a Border variable, keeps Height
 * from falling below the box minimum height and sets a nested-link selector.
 */
using System;

namespace Branorex.Business.Glyphs
{
	public sealed class MenuSubItem : MenuBaseSubItem
	{
		public MenuSubItem(string name, GlyphStorage storage)
			: base(name, storage)
		{
		}

        public int FirstBorder
        {
            get { return GetAttribute("FirstBorder", 0); }
            set { SetAttribute("FirstBorder", value); }
        }

		protected override void Build()
		{
            if (!this.HasSubitem)
            {
                this.Blocks.Add("subitem");
                return;
            }
            this.Blocks.Add("nosubitem");
			// Here HasSubitem is true, so the base build skips its early return and adds the
			// Height that the check below reads.
			base.Build();

			Variables.Add("Border", this.FirstBorder.ToString());

            // Height is replaced only when the minimum is non-empty, not "0" and larger: a minimum
            // of "24" with Height "20" makes Height "24". Non-numeric text in either value makes
            // Convert.ToInt32 throw.
            if (!string.IsNullOrEmpty(Variables["boxMinHeightValue"]) && Variables["boxMinHeightValue"] != "0" && !string.IsNullOrEmpty(Variables["Height"]) && Convert.ToInt32(Variables["boxMinHeightValue"]) > Convert.ToInt32(Variables["Height"]))
            {
                Variables["Height"] = Variables["boxMinHeightValue"];
            }

            if (Variables.ContainsKey("boxSelector"))
                Variables["boxSelector"] = "ul.art-hmenu li li a";

            if (!this.IsMegaMenu)
                this.Blocks.Add("MegaMenu");
		}
	}
}
