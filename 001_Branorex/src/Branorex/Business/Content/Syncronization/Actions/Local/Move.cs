/*
 * Moves a site item into another collection at a given position. Path locates the source and
 * DestinationPath the new parent; when no parent is found, the site's own collection for the item
 * type is used.
 */
namespace Branorex.Business.Content.Syncronization.Actions.Local
{
	using System.Reflection;
	using System.Xml.Serialization;

	[XmlRoot("action")]
	public sealed class Move : LocalBase
	{
		public Move()
		{
			this.DestinationPath = new PathNavigator("page");
		}

		/// <summary>
		/// propertyName must name a public property of Move that accepts a string, such as
		/// Position; the value is stored as its ToString text.
		/// </summary>
		public Move(PathNavigator itemPath, string propertyName, object propertyValue)
			: this()
		{
			this.Path = itemPath;
			this.DestinationPath = Path;

			PropertyInfo p = this.GetType().GetProperty(propertyName);
			p.SetValue(this, propertyValue != null ? propertyValue.ToString() : null, null);
		}

		[XmlElement("destinationPath")]
		public PathNavigator DestinationPath { get; set; }

		[XmlElement("position")]
		public string Position { get; set; }

		public override void Apply(Site site)
		{
			SiteItem source = PathNavigator.Find(this.Path, site);

			if (source == null)
			{
				return;
			}

			SiteItem destinationParent = PathNavigator.Find(this.DestinationPath, site);

			object destSource = destinationParent ?? (object)site;

			ISiteItemsCollection newItems = Helpers.GetSiteItemsCollection(destSource, Path.ItemType);
			if (newItems == null)
			{
				return;
			}

			// A tree item is first detached from its parent's children, or from the top-level
			// collection when it has no parent. This keeps it from being held in two places.
			if (source is TreeItem)
			{
				TreeItem sourceTreeItem = (TreeItem)source;
				if (sourceTreeItem.Parent == null)
				{
					ISiteItemsCollection items = Helpers.GetSiteItemsCollection(site, Path.ItemType);
					items.Remove(source);
				}
				else
				{
					sourceTreeItem.Parent.Children.Remove(source);
				}
			}

			int position;
			// A missing, non-numeric or negative position appends the item: with 4 items in the
			// target, the position becomes 4.
			if (!int.TryParse(this.Position, out position) || position < 0)
			{
				position = newItems.Count;
			}

			newItems.Insert(source, position);
		}
	}
}
