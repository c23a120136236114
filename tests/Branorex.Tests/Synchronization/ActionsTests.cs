/*
 * Checks both directions of a content merge, using SyncTestSite, a site already synchronized once
 * with a PublishingServer. Edits made to the server's XML are merged into the local pages. Edits
 * made locally appear as action elements in the XML from GetServerActionsXml, with an operation
 * attribute such as move, rename or layout. The tests share the PublishingServer collection
 * because each sets the global server address in Settings.
 */
using System;
using System.Linq;
using System.Xml;
using Branorex.Business.Content;
using Branorex.Business.Content.Syncronization;
using Branorex.Business.Layout;
using Xunit;

namespace Branorex.Tests.Synchronization
{
	[Collection("PublishingServer")]
	public class ActionsTests
	{
		/// <summary>
		/// The server actions XML the merge gives to send.
		/// </summary>
		private static XmlDocument Sent(ContentSyncController controller)
		{
			var xml = new XmlDocument();
			xml.LoadXml(controller.ActionsController.GetServerActionsXml());
			return xml;
		}

		[Fact]
		public void PageRemovedOnTheServerIsRemovedAndItsChildrenKept()
		{
			using (var test = new SyncTestSite())
			{
				XmlElement about = test.OnServer(test.About);
				about.ParentNode.RemoveChild(about);

				test.Merge();

				// About is gone by name, while its child Team now sits among the top-level pages.
				Assert.False(test.Site.Pages.Contains(test.About.Name));
				Assert.Same(test.Team, test.Site.Pages[test.Team.Name]);
			}
		}

		[Fact]
		public void MovesGoBothWays()
		{
			using (var test = new SyncTestSite())
			{
				// The server moved Team to the top level.
				XmlElement team = test.OnServer(test.Team);
				// A parentId of 0 marks a top-level page, and the element is also moved under
				// /site/pages to match.
				team["content"]["parentId"].InnerText = "0";
				test.Server.Site.SelectSingleNode("/site/pages").AppendChild(team);
				test.Merge();
				Assert.Null(test.Team.Parent);
				Assert.Same(test.Team, test.Site.Pages[test.Team.Name]);

				// The user moved it under Home.
				test.Site.Pages.Remove(test.Team);
				test.Home.Children.Add(test.Team);
				// The move's destination carries the new parent's content id.
				XmlNode move = Sent(test.Merge()).SelectSingleNode("//action[@operation='move']");
				Assert.Equal(test.Home.Content.Id, move["destination"]["id"].InnerText);
			}
		}

		[Fact]
		public void RenamesGoBothWays()
		{
			using (var test = new SyncTestSite())
			{
				// A rename made only on the server reaches the local page through the merge.
				test.OnServer(test.About)["content"]["name"].InnerText = "Company";
				test.Merge();
				Assert.Equal("Company", test.About.Name);

				test.Home.Name = "Start";
				XmlNode rename = Sent(test.Merge()).SelectSingleNode("//action[@operation='rename']");
				Assert.Equal(test.Home.Content.Id, rename["itemPath"]["id"].InnerText);
				Assert.Equal("Start", rename["newName"].InnerText);

				// A new page whose name the server already has is added, and stays, under a unique one.
				XmlNode kids = test.Server.Site.SelectSingleNode("/site/pages").AppendChild(test.Server.Site.CreateElement("page"));
				kids.InnerXml = "<name>Kids</name><caption>Kids</caption><content><id>71</id><title>Kids</title><position>2</position><parentId>0</parentId><name>Kids</name></content>";
				Page local = test.Site.Pages.Add(new Page("Kids"));
				// Synchronize talks to the running server instead of a given ServerXml, and the
				// clashing local page becomes Kids-2 on both sides.
				Assert.True(new ContentSyncController(test.Site).Synchronize());
				Assert.Equal("Kids-2", local.Name);
				Assert.Equal("Kids-2", test.OnServer(local)["name"].InnerText);

				// A new local menu takes the server's menu, with its name and id, once.
				test.Server.Site.DocumentElement.AppendChild(test.Server.Site.CreateElement("sidebars")).InnerXml =
					"<sidebar><name>sidebar1</name><blocks><menuWidget><name>mainmenu</name><content><id>55</id><position>0</position></content></menuWidget></blocks></sidebar>";
				Sidebar sidebar = test.Site.Sidebars.Add(new Sidebar("sidebar1"));
				sidebar.Blocks.Add(new MenuWidget { Name = "menu" });
				Assert.True(new ContentSyncController(test.Site).Synchronize());
				// The local block named menu is matched to the server's menuWidget and takes its
				// name and the id 55, leaving one block rather than two.
				Assert.Equal("mainmenu:55", string.Join(";", sidebar.Blocks.Select(block => block.Name + ":" + block.GetContent().Id)));
				// The server keeps the name mainmenu, so the local name menu was not sent back.
				Assert.Equal("mainmenu", test.Server.Site.SelectSingleNode("//menuWidget/name").InnerText);
			}
		}

		[Fact]
		public void LayoutChangedLocallyIsSentAndReadBackFromTheServer()
		{
			using (var test = new SyncTestSite())
			{
				test.About.Content.Layout = new RowLayout();
				// The newer modification date lets the merge see the content as changed locally,
				// so its layout goes into the sent actions.
				test.About.Content.DateModified = DateTime.Now;

				XmlDocument sent = Sent(test.Merge());
				Assert.Equal("RowLayout", sent.SelectSingleNode("//action[@operation='layout']/name").InnerText);

				// Apply plays the sent actions on the server's XML, and the next synchronization
				// reads the layout back into ServerInfo.
				test.Server.Apply(sent);
				Assert.True(new ContentSyncController(test.Site).Synchronize());
				Assert.IsType<RowLayout>(test.About.ServerInfo.Layout);
			}
		}
	}
}
