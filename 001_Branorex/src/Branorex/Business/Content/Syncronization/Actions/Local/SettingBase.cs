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
		/// Only properties of simple type are written. Any other property is left unchanged without
		/// notice.
		/// </summary>
		protected static void SetPropertyValue(object db, object parentObj, PropertyInfo p)
		{
			if (Helpers.IsSimpleType(p.PropertyType))
			{
				SetSimpleTypeValue(db, parentObj, p);
				return;
			}
		}

		private static void SetSimpleTypeValue(object db, object parentObj, PropertyInfo p)
		{
			// The value argument db is written into parentObj. Callers pass Value's source object
			// here, not a converted value.
			p.SetValue(parentObj, db, null);
		}
	}
}
