/*
 * Synchronizes the site footer, a single fixed item: it loads the server copy from the server XML
 * and runs the primary synchronization on it, and creating the footer on the server is always
 * allowed.
 */
using Branorex.Business.Content.Syncronization.Actions.Local;

namespace Branorex.Business.Content.Syncronization.Synchronizers
{
	internal sealed class FooterContentSync : ContentSync
	{
		public FooterContentSync(ContentSyncController contentSyncController, SyncItemParams syncItemParams)
			: base(contentSyncController, syncItemParams)
		{
		}

		public override bool SynchronizeFooter()
		{
			const string xpath = "//site/content/footer";
			var node = this.ContentSyncController.ServerXml.SelectSingleNode(xpath);

			// The server XML is parsed into the same type as the local footer, so LocalInfo must
			// be set; a missing node leaves ServerInfo null.
			this.syncItemParams.ServerInfo = node == null ? null : Helpers.CreateObject(this.syncItemParams.LocalInfo.GetType(), node.OuterXml);
			this.syncItemParams.ItemPath = new PathNavigator("footer") { Path = "footer" };
			
			if (!this.ValidateFooterPath())
			{
				return false;
			}
			
			return this.PrimarySynchronization();
		}

		protected override bool CanCreateOnServer()
		{
			return true;
		}

		protected override bool ValidateFooterPath()
		{
			// The path set in SynchronizeFooter has no Id, so validation always sees the fixed Id
			// "footer".
			this.syncItemParams.ItemPath = new PathNavigator("footer") { Path = "footer", Id = "footer" };
			return base.ValidateFooterPath();
		}

	}
}
