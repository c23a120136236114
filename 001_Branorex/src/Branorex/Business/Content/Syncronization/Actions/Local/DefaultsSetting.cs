/*
 * Sets one entry of a content object's "Defaults" property. It finds the Defaults property among
 * the content's browsable properties, then the property named Name on that object, and writes
 * Value into it.
 */
namespace Branorex.Business.Content.Syncronization.Actions.Local
{
	using System.Reflection;
	using System.Xml.Serialization;

	[XmlRoot("action")]
	internal sealed class DefaultsSetting : SettingBase
	{
		public DefaultsSetting()
		{
		}

		public DefaultsSetting(PathNavigator path, string name, object value) : base(path, name, value)
		{
		}

		public override void Apply(Site site)
		{
			object content = this.GetContent(site);

			if (content == null)
			{
				return;
			}

			foreach (PropertyInfo p in Helpers.GetBrowsableProperties(content.GetType()))
			{
				if (p.Name != "Defaults")
				{
					continue;
				}

				object pp = p.GetValue(content, null);

				foreach (PropertyInfo px in Helpers.GetBrowsableProperties(pp.GetType()))
				{
					PropertyInfo p_color = px;

					if (p_color.Name != this.Name)
					{
						continue;
					}

					// The Defaults object is passed as the parent, so the value is written there
					// rather than on the content itself.
					SetPropertyValue(content, pp, p_color);
					return;
				}
			}
		}
	}
}
