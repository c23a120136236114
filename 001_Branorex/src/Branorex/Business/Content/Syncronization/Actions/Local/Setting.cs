/*
 * Writes Value into the browsable property named Name on an item's content. A "footer" path is
 * redirected to the site's footer object.
 */
namespace Branorex.Business.Content.Syncronization.Actions.Local
{
	using System.Reflection;
	using System.Xml.Serialization;
	using Branorex.Common;

	[XmlRoot("action")]
	[XmlInclude(typeof(Content))]
	[XmlInclude(typeof(SetOldServerSetting))]
	[XmlInclude(typeof(SetLayout))]
	[XmlInclude(typeof(Rename))]
	public class Setting : SettingBase
	{
		public Setting()
		{
		}

		public Setting(PathNavigator path, string name, object value) : base(path, name, value)
		{
		}

		public override void Apply(Site site)
		{
			object content = this.GetContent(site);

			if (content == null)
			{
				return;
			}

			// Only the first property whose name matches is written; a name with no match changes
			// nothing.
			foreach (PropertyInfo p in Helpers.GetBrowsableProperties(content.GetType()))
			{
				if (p.Name != this.Name)
				{
					continue;
				}

				SetPropertyValue(content, content, p);
				return;
			}
		}

		protected override object GetContent(Site site)
		{
			if (this.Path != null && this.Path.ItemType == "footer")
			{
				return site.Content.Footer;
			}

			return base.GetContent(site);
		}
	}
}
