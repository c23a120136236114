/*
 * Sets an item's caption while keeping its name, with the priority set to Higher.
 */
namespace Branorex.Business.Content.Syncronization.Actions.Local
{
	using System.Xml.Serialization;

	[XmlRoot("action")]
	public sealed class RenameCaption : LocalBase
	{
		public RenameCaption()
		{
			this.Priority = ActionPriority.Higher;
		}

		public RenameCaption(PathNavigator itemPath, string propertyName, object propertyValue)
			: this()
		{
			this.Path = itemPath;
			this.NewCaption = (string)propertyValue;
		}

		[XmlElement("newCaption")]
		public string NewCaption { get; set; }

		public override void Apply(Site site)
		{
			SiteItem item = PathNavigator.Find(this.Path, site);

			if (item == null)
			{
				return;
			}

			// The name is saved and assigned again so that setting Caption leaves the item's name
			// as it was.
			string name = item.Name;
			item.Caption = this.NewCaption;
			item.Name = name;
		}

		[XmlElement("parentPath")]
		public PathNavigator ParentPath { get; set; }
	}
}
