namespace Branorex.Business.Content.Syncronization.Actions.Local
{
	using System.Xml.Serialization;

	/// <summary>
	/// Adds to the local site an item that only the server has: Item is read from the server's
	/// XML, and ParentPath names the page or sidebar that holds it (none: the site itself).
	/// Runs with High priority, before the settings that may address the new item.
	/// </summary>
	[XmlRoot("action")]
	public sealed class Add : LocalBase
	{
		public Add()
		{
			this.Priority = ActionPriority.High;
		}

		[XmlElement("parentPath")]
		public PathNavigator ParentPath { get; set; }

		[XmlIgnore]
		public SiteItem Item { get; set; }

		public override void Apply(Site site)
		{
			object owner = (object)PathNavigator.Find(this.ParentPath, site) ?? site;
			ISiteItemsCollection items = Helpers.GetSiteItemsCollection(owner, this.Path.ItemType);

			if (items == null || this.Item == null)
			{
				return;
			}

			ContentItemAbstract content = this.Item.GetContent();
			int position = content != null && content.Position.HasValue ? content.Position.Value : items.Count;
			items.Insert(this.Item, position);
		}
	}
}
