/*
 * Deletes the item at Path from its collection. Before that, its direct children are moved to the
 * end of the same collection so they are kept. The priority is set to VeryLow.
 */
namespace Branorex.Business.Content.Syncronization.Actions.Local
{
	using System.Xml.Serialization;

	[XmlRoot("action")]
	public sealed class Remove : LocalBase
	{
		public Remove()
		{
			this.Priority = ActionPriority.VeryLow;
		}

		public override void Apply(Site site)
		{
			SiteItem item = PathNavigator.Find(this.Path, site);

			ISiteItemsCollection items = Helpers.GetSiteItemsCollection(site, item);

			if (items != null)
			{
				if (item is TreeItem)
				{
					TreeItem treeItem = item as TreeItem;

					while (treeItem.Children.Count != 0)
					{
						TreeItem subItem = treeItem.Children[0];
						treeItem.Children.Remove(subItem);
						// Count is read on each pass, so every child lands after the ones moved
						// before it.
						items.Insert(subItem, items.Count);
					}
				}

				items.Remove(item);
			}
		}
	}
}
