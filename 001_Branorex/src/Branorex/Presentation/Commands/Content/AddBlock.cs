using Branorex.Business.Content;
using Branorex.Business.Glyphs;

namespace Branorex.Presentation.Commands.Content
{
	/// <summary>
	/// Adds a block to the site's first sidebar, made as sidebar1 while the site has none.
	/// </summary>
	public sealed class AddBlock : AddSiteItemBase
	{
		public AddBlock()
		{
		}

		protected override SiteItem AddItem(Site site)
		{
			Sidebar sidebar = site.Sidebars.Count > 0 ? site.Sidebars[0] : site.Sidebars.Add(new Sidebar(GlyphName.Sidebar1Name));
			return sidebar.Blocks.Add(new Block("Block"));
		}
	}
}
