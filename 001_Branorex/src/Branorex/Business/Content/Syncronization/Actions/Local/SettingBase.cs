namespace Branorex.Business.Content.Syncronization.Actions.Local
{
	using System.Reflection;
	using System.Xml.Serialization;

	[XmlRoot("action")]
	[XmlInclude(typeof(DefaultsSetting))]
	[XmlInclude(typeof(Setting))]
	// ReSharper disable PossiblyMistakenUseOfParamsMethod
	[XmlInclude(typeof(Move))]
	[XmlInclude(typeof(SetLayout))]
	[XmlInclude(typeof(Add))]
	[XmlInclude(typeof(Remove))]
	[XmlInclude(typeof(Rename))]
	[XmlInclude(typeof(SetId))]
	[XmlInclude(typeof(SetOldServerSetting))]
	// ReSharper restore PossiblyMistakenUseOfParamsMethod
	public abstract class SettingBase : LocalBase
	{
		protected SettingBase()
		{
		}

		protected SettingBase(PathNavigator path, string name, object value)
		{
			this.Path = path;
			this.Name = name;
			this.Value = value;
		}

		[XmlElement("name")]
		public string Name { get; set; }

		[XmlElement("value")]
		public object Value { get; set; }

		[XmlIgnore]
		public PropertyInfo Property { get; set; }

		/// <summary>
		/// Properties of simple type are written from Value converted; any other property only when
		/// Value is of its type, else it is left unchanged without notice.
		/// </summary>
		protected void SetPropertyValue(object db, object parentObj, PropertyInfo p)
		{
			if (Helpers.IsSimpleType(p.PropertyType))
			{
				SetSimpleTypeValue(db, parentObj, p);
				return;
			}

			// A value of the property's own type (the cells of a page's HTML) is set as it is.
			if (p.PropertyType.IsInstanceOfType(this.Value))
			{
				p.SetValue(parentObj, this.Value, null);
			}
		}

		private void SetSimpleTypeValue(object db, object parentObj, PropertyInfo p)
		{
			// Value, converted to the property's type, is written into parentObj; db is the
			// content the property was found through.
			p.SetValue(parentObj, Helpers.ConvertValue(this.Value, p.PropertyType), null);
		}

		/// <summary>
		/// The content object of the item the path points at; a "defaults" path stands for the
		/// site's own content, which holds the defaults.
		/// </summary>
		protected virtual object GetContent(Site site)
		{
			if (this.Path == null)
			{
				return null;
			}

			if (this.Path.ItemType == "defaults")
			{
				return site.Content;
			}

			SiteItem item = PathNavigator.Find(this.Path, site);
			return item != null ? item.GetContent() : null;
		}
	}
}
