/*
 * Gives the item at Path the name NewName. It does nothing when no item is found, and its priority
 * is set to Higher.
 */
namespace Branorex.Business.Content.Syncronization.Actions.Local
{
	using System.Xml.Serialization;

	[XmlRoot("action")]
	public sealed class Rename : LocalBase
	{
		public Rename()
		{
			this.Priority = ActionPriority.Higher;
		}

		[XmlElement("newName")]
		public string NewName { get; set; }

		public override void Apply(Site site)
		{
			SiteItem item = PathNavigator.Find(this.Path, site);

			if (item == null)
			{
				return;
			}

			// Inside a SiteItemsCollection, this raises NameChanged, so the collection may add a
			// suffix to keep the name unique.
			item.Name = this.NewName;
		}

		[XmlElement("parentPath")]
		public PathNavigator ParentPath { get; set; }
	}
}
