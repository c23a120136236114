/*
 * Top-level menu item glyph: after the base item build, it narrows boxSelector to top-level links
 * if the key is present, and adds a Height variable.
 */
namespace Branorex.Business.Glyphs
{
	public sealed class MenuItem : MenuBaseItem
	{
        public MenuItem(string name, GlyphStorage storage)
            : base(name, storage)
		{
		}

        public bool IsTabbed
        {
            get { return GetAttribute("IsTabbed", false); }
            set { SetAttribute("IsTabbed", value); }
        }

        protected override void Build()
		{
			base.Build();

			if (Variables.ContainsKey("boxSelector"))
				Variables["boxSelector"] = "ul.art-hmenu>li>a";


            Variables.Add("Height", Height.ToString());

            // Tabbed items get a ResponsiveTabbedRadius variable, and the "Tabbed" block is added
            // only for items that are not tabbed.
            if (this.IsTabbed)
                Variables.Add("ResponsiveTabbedRadius", GetResponsiveTabbedRadius().ToString());
            else
                this.Blocks.Add("Tabbed");
		}	
	}
}
