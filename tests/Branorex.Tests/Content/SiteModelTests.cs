/*
 * Tests the site model in memory and through SiteStorage. CreateSite builds pages, a child page, a
 * post and a sidebar block that link to About/Team. SaveAndLoad saves into a temporary folder and
 * loads the site back. Other tests cover number suffixes that keep names unique, link rewriting
 * when a page is renamed, tracking of the front page and posts page, and blocks moving when a
 * sidebar is removed.
 */
using System.IO;
using System.Linq;
using Branorex.Business.Storages;
using Branorex.IO.Fso;
using Branorex.Business.Content;
using Xunit;

namespace Branorex.Tests.Content
{
	public class SiteModelTests
	{
		private static Site CreateSite()
		{
			var site = new Site();
			var about = new Page("About");
			site.Pages.Add(new Page("Home"));
			site.Pages.Add(about);
			about.Children.Add(new Page("Team"));
			var post = new Post("First news");
			// The post and the block link to Team in two forms, with and without a leading slash,
			// so the rename test can check that both are rewritten.
			post.Content.Html.Add("<p>See <a href=\"/About/Team\">the team</a></p>");
			site.Posts.Add(post);
			var sidebar = new Sidebar("sidebar1");
			site.Sidebars.Add(sidebar);
			var block = new Block("Links");
			block.Content.Html = "<a href=\"About/Team\">team</a>";
			sidebar.Blocks.Add(block);
			site.Content.Footer.Html.Add("<p>Footer</p>");
			return site;
		}

		private static Site SaveAndLoad(Site site)
		{
			// The folder is deleted in finally after Load returns, so the loaded Site must not
			// depend on files left in it.
			string folder = Path.Combine(Path.GetTempPath(), "branorex-store-" + System.Guid.NewGuid().ToString("N"));
			try
			{
				// A save over an earlier one leaves none of its markup behind.
				var stale = new Site();
				var ads = new Block("Ads");
				ads.Content.Html = "<p>old</p>";
				// Sidebars.Add returns the added sidebar, which lets its Blocks be filled in the
				// same statement.
				stale.Sidebars.Add(new Sidebar("sidebar1")).Blocks.Add(ads);
				SiteStorage.Save(stale, new FolderFso(folder));
				// Both saves go into the same folder, so the loaded site shows whether files from
				// the earlier save survive.
				SiteStorage.Save(site, new FolderFso(folder));
				return SiteStorage.Load(new FolderFso(folder));
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void SiteIsSavedAsXmlAndReadBack()
		{
			Site site = CreateSite();
			site.Sidebars["sidebar1"].Blocks.Add(new Block("Ads"));
			Site loaded = SaveAndLoad(site);

			Assert.Equal(new[] { "Home", "About" }, loaded.Pages.Select(p => p.Name));
			Assert.Equal("Team", ((Page)loaded.Pages["About"].Children.Single()).Name);
			Assert.Equal("<p>See <a href=\"/About/Team\">the team</a></p>", loaded.Posts.Single().Content.Html[0]);
			Assert.Equal("<a href=\"About/Team\">team</a>", ((Block)loaded.Sidebars["sidebar1"].Blocks["Links"]).Content.Html);
			// This Ads block was added with no Html. It must load as null rather than pick up the
			// "<p>old</p>" saved earlier under the same name.
			Assert.Null(((Block)loaded.Sidebars["sidebar1"].Blocks["Ads"]).Content.Html);
			Assert.Equal("<p>Footer</p>", loaded.Content.Footer.Html[0]);
			// No front page was set, yet after loading FrontPage is expected to point at the first
			// page.
			Assert.Equal(PathNavigator.FromSiteItem(loaded.Pages[0]), loaded.Content.FrontPage);
		}

		[Fact]
		public void NamesGetNumberSuffixesToStayUnique()
		{
			var site = new Site();
			site.Pages.Add(new Page("News"));
			// Duplicate names get -2, -3 and so on, in the order the items are added. Block names
			// are made unique across different sidebars too, so Menu in the right sidebar becomes
			// Menu-2.
			site.Pages.Add(new Page("News"));
			site.Pages.Add(new Page("News"));
			site.Sidebars.Add(new Sidebar("left"));
			site.Sidebars.Add(new Sidebar("right"));
			site.Sidebars["left"].Blocks.Add(new Block("Menu"));
			site.Sidebars["right"].Blocks.Add(new Block("Menu"));

			Assert.Equal(new[] { "News", "News-2", "News-3" }, site.Pages.Select(p => p.Name));
			Assert.Equal("Menu-2", site.Sidebars["right"].Blocks.Single().Name);

			// A suffix past the name's length cap is cut off again, so the name is shortened instead.
			string longName = new string('n', 250);
			site.Pages.Add(new Page(longName));
			site.Pages["News-3"].Name = longName;
			// The page being renamed is the one that ends up shortened, to 249 characters, while
			// the page that already had the long name keeps it.
			Assert.Equal(new[] { "News", "News-2", new string('n', 249), longName }, site.Pages.Select(p => p.Name));
		}

		[Fact]
		public void PageRenameRewritesLinksInPostsPagesAndBlocks()
		{
			Site site = SaveAndLoad(CreateSite());
			site.Pages["Home"].Content.Html.Add("<a href=\"About/Team\" title=\"About/Team\">x</a><a href=\"/About/Team/more\">y</a>");

			((Page)site.Pages["About"].Children.Single()).Name = "People";

			// Renaming Team to People rewrites each href that is exactly About/Team, with or
			// without a leading slash, into /About/People. Title attributes and longer paths such
			// as /About/Team/more are left as they were.
			Assert.Equal("<p>See <a href=\"/About/People\">the team</a></p>", site.Posts.Single().Content.Html[0]);
			Assert.Equal("<a href=\"/About/People\" title=\"About/Team\">x</a><a href=\"/About/Team/more\">y</a>", site.Pages["Home"].Content.Html[0]);
			Assert.Equal("<a href=\"/About/People\">team</a>", ((Block)site.Sidebars["sidebar1"].Blocks.Single()).Content.Html);

			// A dot in the old name matches only a dot.
			Page version = site.Pages.Add(new Page("v"));
			// This rename makes v1.0 the old name for the rename to v2 below.
			version.Name = "v1.0";
			site.Pages["Home"].Content.Html.Add("<a href=\"v1.0\">a</a><a href=\"v1x0\">b</a>");
			version.Name = "v2";
			Assert.Equal("<a href=\"/v2\">a</a><a href=\"v1x0\">b</a>", site.Pages["Home"].Content.Html[1]);
		}

		[Fact]
		public void FrontPageAndPostsPageFollowTheSiteContent()
		{
			Site site = CreateSite();
			Page about = site.Pages["About"];

			site.Content.FrontPage = PathNavigator.FromSiteItem(about);
			// Setting FrontPage moves that page to index 0 of Pages.
			Assert.Same(about, site.Pages[0]);

			Page home = site.Pages["Home"];
			site.Content.PostsPage = PathNavigator.FromSiteItem(home);
			Assert.Same(home, site.GetPostsPage());

			// A posts page taken out and put back is the posts page again.
			site.Pages.Remove(home);
			site.Pages.Add(home);
			Assert.Same(home, site.GetPostsPage());

			site.Pages.Remove(about);
			// Removing the front page moves FrontPage to the page that is now first, which is
			// Home.
			Assert.Equal(PathNavigator.FromSiteItem(site.Pages["Home"]), site.Content.FrontPage);
		}

		[Fact]
		public void RemovedSidebarHandsItsBlocksToTheFirstSidebar()
		{
			Site site = CreateSite();
			site.Sidebars.Add(new Sidebar("sidebar2"));
			site.Sidebars["sidebar2"].Blocks.Add(new Block("Ads"));

			// The removed sidebar's blocks are appended after the first sidebar's own blocks, in
			// their original order.
			site.Sidebars.Remove(site.Sidebars["sidebar2"]);

			Assert.Equal(new[] { "Links", "Ads" }, site.Sidebars["sidebar1"].Blocks.Select(b => b.Name));
		}
	}
}
