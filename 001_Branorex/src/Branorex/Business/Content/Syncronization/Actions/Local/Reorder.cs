/*
 * Changes an item's position within its current parent. For items that are not tree items, only
 * the content's Position setting is written.
 */
namespace Branorex.Business.Content.Syncronization.Actions.Local
{
	using System.Xml.Serialization;

	[XmlRoot("action")]
	public sealed class Reorder : LocalBase
	{
		public Reorder()
		{
			this.Path = new PathNavigator("page");
		}

		public Reorder(PathNavigator itemPath, string propertyName, object propertyValue) : this()
		{
			this.Path = itemPath;

			System.Reflection.PropertyInfo p = this.GetType().GetProperty(propertyName);
			p.SetValue(this, propertyValue != null ? propertyValue.ToString() : null, null);
		}

		[XmlElement("position")]
		public string Position { get; set; }

		public override void Apply(Site site)
		{
			SiteItem source = PathNavigator.Find(this.Path, site);

			if (source == null)
			{
				return;
			}

			// For an item that is not a TreeItem, a numeric Position is applied through a Setting
			// named "Position"; a non-numeric one does nothing.
			if (!(source is TreeItem))
			{
				int position;
				if (int.TryParse(this.Position, out position))
				{
					Setting setting = new Setting(this.Path, "Position", position);
					setting.Apply(site);
				}
				return;
			}

			TreeItem newParentItem = ((TreeItem)source).Parent;

			ISiteItemsCollection items2;
			if (newParentItem == null)
			{
				// An item with no parent is reordered within the site's top-level collection for
				// its type.
				items2 = Helpers.GetSiteItemsCollection(site, Path.ItemType);
			}
			else
			{
				items2 = Helpers.GetSiteItemsCollection(newParentItem, Path.ItemType);
			}

			if (items2 == null)
			{
				return;
			}

			int position2;
			if (!int.TryParse(this.Position, out position2) || position2 < 0)
			{
				position2 = items2.Count;
			}

			SiteItem homePage = PathNavigator.Find(site.Content.FrontPage, site);

			// At the top level, only the front page may sit at index 0; any other page asked for 0
			// goes to 1, and its content Position is set to 1 as well.
			if (newParentItem == null && source != homePage && position2 == 0)
			{
				position2 = 1;
				source.GetContent().Position = 1;
			}

			// The source is still counted here, and Insert removes it first. With 4 items and
			// position "9", the position becomes 3, and after the removal it is inserted last.
			if (position2 > items2.Count - 1)
			{
				position2 = items2.Count - 1;
			}

			items2.Insert(source, position2);
		}

	}
}
