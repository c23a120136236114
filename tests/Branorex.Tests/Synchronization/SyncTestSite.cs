using System.Xml;
using Branorex.Business;
using Branorex.Business.Content;
using Branorex.Business.Content.Syncronization;
using Stubs.Publishing;

namespace Branorex.Tests.Synchronization
{
	/// <summary>
	/// A site with pages Home and About (with the child page Team) that has been synchronized
	/// once with a publishing server stand-in, so both sides hold it with the same ids.
	/// </summary>
	internal sealed class SyncTestSite : System.IDisposable
	{
		public SyncTestSite()
		{
			this.Site = new Site();
			this.Home = this.Site.Pages.Add(new Page("Home"));
			this.About = this.Site.Pages.Add(new Page("About"));
			this.Team = (Page)this.About.Children.Add(new Page("Team"));
			var empty = new XmlDocument();
			empty.LoadXml("<site />");
			this.Server = new PublishingServer(PublishingServer.FreePort(), empty);
			this.Server.Start();
			Settings.PublishingServerUrl = this.Server.Url;
			new ContentSyncController(this.Site).Synchronize();
		}

		public Site Site { get; private set; }
		public Page Home { get; private set; }
		public Page About { get; private set; }
		public Page Team { get; private set; }
		public PublishingServer Server { get; private set; }

		/// <summary>
		/// The server's element of the page.
		/// </summary>
		public XmlElement OnServer(Page page)
		{
			return (XmlElement)this.Server.Site.SelectSingleNode("//page[content/id='" + page.Content.Id + "']");
		}

		/// <summary>
		/// Merges the site with the server's XML as it is now and applies the local actions.
		/// </summary>
		public ContentSyncController Merge()
		{
			var controller = new ContentSyncController(this.Site) { ServerXml = this.Server.Site };
			controller.Merge();
			controller.ApplyLocalActions();
			return controller;
		}

		public void Dispose()
		{
			this.Server.Dispose();
		}
	}
}
