/*
 * Replaces an old id with a new one inside the content of the item at Path. This is done once for
 * each document type that BusinessConstants maps to the item's type; item types with no mapping
 * are skipped.
 */
namespace Branorex.Business.Content.Syncronization.Actions.Local
{
	using System.Xml.Serialization;

	[XmlRoot("action")]
	[XmlInclude(typeof(LocalBase))]
	public sealed class SetId : LocalBase
	{
		public SetId()
		{
			this.OldValue = string.Empty;
			this.NewValue = string.Empty;
		}

		public SetId(PathNavigator itemPath, string oldValue, string newValue) : this()
		{
			this.Path = itemPath;
			this.OldValue = oldValue;
			this.NewValue = newValue;
		}

		[XmlElement("oldValue")]
		public string OldValue { get; set; }

		[XmlElement("newValue")]
		public string NewValue { get; set; }

		/// <summary>
		/// Another name for NewValue; it is not serialized.
		/// </summary>
		[XmlIgnore]
		public string NewId
		{
			get { return this.NewValue; }
			set { this.NewValue = value; }
		}

		public override void Apply(Site site)
		{
			SiteItem root =
				PathNavigator.Find(this.Path, site);

			if (root == null)
			{
				return;
			}

			if (!BusinessConstants.ObjDocTypeByObjType.ContainsKey(this.Path.ItemType))
			{
				return;
			}

			// Each document type is passed to Helpers.ReplaceId with the same content, old and new
			// ids, and site.
			foreach (string docType in BusinessConstants.ObjDocTypeByObjType[this.Path.ItemType])
			{
				Helpers.ReplaceId(root.GetContent(), docType, this.OldValue, this.NewValue, site);
			}
		}
	}
}
