/*
 * Tests PathNavigator equality and lookup. == and != compare Path, Parent and Id, and handle null
 * on either side. Find resolves a navigator against a Site, either by Id or by a slash-separated
 * path through pages and sidebar blocks.
 */
using Branorex.Business.Content;
using Xunit;

namespace Branorex.Tests.Content
{
	public class PathNavigatorTests
	{
		[Fact]
		public void NavigatorsWithTheSameValuesAreEqual()
		{
			var first = new PathNavigator("page") { Path = "about/team", Parent = new PathNavigator("page") { Path = "about" } };
			var second = new PathNavigator(first);

			Assert.True(first == second);
			Assert.False(first != second);
			// Two navigators that differ only in Id are not equal.
			Assert.NotEqual(first, new PathNavigator(first) { Id = "12" });
			Assert.False(first == null);
			Assert.True((PathNavigator)null == null);
		}

		[Fact]
		public void FindResolvesPagesByIdOrPathAndBlocksBySidebarPath()
		{
			var site = new Site();
			var about = new Page("about");
			site.Pages.Add(about);
			var team = new Page("team");
			about.Children.Add(team);
			team.Content.Id = "42";
			site.Sidebars.Add(new Sidebar("sidebar1"));
			var block = new Block("menu");
			site.Sidebars["sidebar1"].Blocks.Add(block);

			Assert.Same(team, PathNavigator.Find(new PathNavigator("page") { Path = "about/team" }, site));
			// The Path "gone" does not exist, so the match must come from Id 42, which wins over
			// the stale path.
			Assert.Same(team, PathNavigator.Find(new PathNavigator("page") { Id = "42", Path = "gone" }, site));
			// CombinePath appends the block name and a trailing slash to the sidebar path:
			// "sidebar1/" plus "menu" gives "sidebar1/menu/".
			PathNavigator blockPath = PathNavigator.CombinePath(new PathNavigator("sidebar") { Path = "sidebar1/" }, block);
			Assert.Equal("sidebar1/menu/", blockPath.Path);
			Assert.Same(block, PathNavigator.Find(blockPath, site));
			Assert.Null(PathNavigator.Find(new PathNavigator("page") { Path = "about/nobody" }, site));
		}
	}
}
