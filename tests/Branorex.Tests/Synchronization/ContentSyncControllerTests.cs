/*
 * Checks full synchronizations through the main window's Publish against a PublishingServer that
 * starts with an empty site. It also checks a conflict that is handed to the user. The first
 * Publish uploads the whole site and gives it content ids, which the server's XML must then show
 * for pages, child pages, posts and sidebar blocks. The second Publish merges edits made on both
 * sides since. Conflicts go through the ResolveConflict event, whose handler can cancel the merge
 * or choose the server's value.
 */
using System.Linq;
using System.Xml;
using Branorex.Business;
using Branorex.Business.Content;
using Branorex.Business.Content.Syncronization;
using Branorex.Presentation.Controllers;
using Branorex.Presentation.MainWindow;
using Stubs.Publishing;
using Xunit;

namespace Branorex.Tests.Synchronization
{
	[Collection("PublishingServer")]
	public class ContentSyncControllerTests
	{
		/// <summary>
		/// Returns the text of the first node matching the XPath in the server's XML, or null when
		/// nothing matches.
		/// </summary>
		private static string ServerText(PublishingServer server, string xpath)
		{
			XmlNode node = server.Site.SelectSingleNode(xpath);
			return node != null ? node.InnerText : null;
		}

		/// <summary>
		/// The main window's Publish synchronizes the open site with the publishing server.
		/// </summary>
		[Fact]
		public void ChangesOnBothSidesSinceTheLastSynchronizationAreMerged()
		{
			var site = new Site();
			Page home = site.Pages.Add(new Page("Home"));
			Page about = site.Pages.Add(new Page("About"));
			about.Children.Add(new Page("Team"));
			site.Posts.Add(new Post("Hello"));
			Sidebar sidebar = site.Sidebars.Add(new Sidebar("sidebar1"));
			SiteItem links = sidebar.Blocks.Add(new Block("Links"));
			SiteItem menu = sidebar.Blocks.Add(new MenuWidget { Name = "menu" });
			var empty = new XmlDocument();
			empty.LoadXml("<site />");

			using (var server = new PublishingServer(PublishingServer.FreePort(), empty))
			using (MainForm mainForm = Program.CreateMainForm())
			{
				server.Start();
				Settings.PublishingServerUrl = server.Url;
				// Making the project current is what gives the main window's Publish this site to
				// send.
				new Project(site, null).MakeCurrent();

				mainForm.Publish();
				Assert.Equal("Published", mainForm.Status);
				Assert.False(string.IsNullOrEmpty(about.Content.Id));
				// The child page Team lies under About on the server, with About's content id as
				// its parentId.
				Assert.Equal(about.Content.Id, ServerText(server, "/site/pages/page[name='" + about.Name + "']/pages/page/content/parentId"));
				Assert.Equal("Hello", ServerText(server, "/site/posts/post/content/title"));
				Assert.Equal(links.GetContent().Id, ServerText(server, "//sidebar[name='sidebar1']/blocks/block[name='" + links.Name + "']/content/id"));
				Assert.Equal(menu.GetContent().Id, ServerText(server, "//sidebar[name='sidebar1']/blocks/menuWidget/content/id"));

				// Since then the user hid About from the top menu, and the server hid Home from the
				// side menu and got a new page.
				about.Content.ShowInHmenu = false;
				server.Site.SelectSingleNode("//page[content/id='" + home.Content.Id + "']/content/showInVmenu").InnerText = "false";
				XmlNode news = server.Site.SelectSingleNode("/site/pages").AppendChild(server.Site.CreateElement("page"));
				news.InnerXml = "<name>news</name><caption>News</caption><content><id>77</id><title>News</title><position>3</position><showInHmenu>true</showInHmenu><parentId>0</parentId></content>";

				mainForm.Publish();

				// Each side's edit reached the other. Home is hidden from the side menu locally,
				// About is hidden from the top menu on the server, and the server's page news
				// arrived with its id 77.
				Assert.False(home.Content.ShowInVmenu);
				Assert.Equal("false", ServerText(server, "//page[content/id='" + about.Content.Id + "']/content/showInHmenu"));
				Assert.Equal("77", site.Pages["news"].Content.Id);
				// Both sides list the same top-level pages in the same order, with equal names,
				// titles and top menu flags.
				Assert.Equal(
					server.Site.SelectNodes("/site/pages/page").Cast<XmlNode>().Select(n => n["name"].InnerText + ":" + n["content"]["title"].InnerText + ":" + n["content"]["showInHmenu"].InnerText),
					site.Pages.Select(p => p.Name + ":" + p.Content.Title + ":" + p.Content.ShowInHmenu.ToString().ToLowerInvariant()));
				Assert.Equal(2, server.Site.SelectNodes("/site/sidebars/sidebar/blocks/*").Count);
				// The second Publish does not duplicate blocks, so each side still has two.
				Assert.Equal(2, site.Sidebars.Single().Blocks.Count);
			}
		}

		[Fact]
		public void ATitleChangedOnBothSidesIsLeftToTheUser()
		{
			using (var test = new SyncTestSite())
			{
				test.About.Content.Title = "Our story";
				test.OnServer(test.About)["content"]["title"].InnerText = "Company";
				// Merge works on the given ServerXml, and the merged values reach the site through
				// ApplyLocalActions, as in the second run.
				var controller = new ContentSyncController(test.Site) { ServerXml = test.Server.Site };
				string asked = null;
				controller.ResolveConflict += (sender, e) =>
				{
					asked = e.DialogText;
					e.Cancel = true;
				};
				// DialogText names the property in conflict, and cancelling makes Merge return
				// false.
				Assert.False(controller.Merge());
				Assert.Equal("Title", asked);

				controller = new ContentSyncController(test.Site) { ServerXml = test.Server.Site };
				controller.ResolveConflict += (sender, e) => e.UseServer = true;
				// With UseServer set the merge succeeds, and once the local actions are applied
				// the server's title wins.
				Assert.True(controller.Merge());
				controller.ApplyLocalActions();
				Assert.Equal("Company", test.About.Content.Title);
			}
		}
	}
}
