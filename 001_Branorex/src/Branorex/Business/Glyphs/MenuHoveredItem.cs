/*
 * Hover-state menu item glyph: it reuses the base item build, then points an existing boxSelector
 * at hovered top-level links.
 */
namespace Branorex.Business.Glyphs
{
	public sealed class MenuHoveredItem : MenuBaseItem
	{
		public MenuHoveredItem(string name, GlyphStorage storage)
			: base(name, storage)
		{
		}

		protected override void Build()
		{
			base.Build();

			if (Variables.ContainsKey("boxSelector"))
				Variables["boxSelector"] = "ul.art-hmenu>li>a:hover, .desktop ul.art-hmenu>li:hover>a";			
		}
	}	
}
