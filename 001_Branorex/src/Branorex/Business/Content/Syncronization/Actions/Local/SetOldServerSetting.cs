namespace Branorex.Business.Content.Syncronization.Actions.Local
{
	using System.Reflection;
	using System.Xml.Serialization;

	/// <summary>
	/// Puts a value the server kept under a legacy item (copyright, footer, heading) onto the
	/// theme setting of the same meaning. Nothing happens when the value is null or the theme has
	/// no such setting.
	/// </summary>
	[XmlRoot("action")]
	public sealed class SetOldServerSetting : LocalBase
	{
		[XmlElement("name")]
		public string Name { get; set; }

		[XmlElement("oldValue")]
		public decimal? OldValue { get; set; }

		public override void Apply(Site site)
		{
			object settings = site.Theme.Settings;
			PropertyInfo p = settings != null ? settings.GetType().GetProperty(this.Name) : null;

			if (p == null || this.OldValue == null)
			{
				return;
			}

			p.SetValue(settings, Helpers.ConvertValue(this.OldValue.Value, p.PropertyType), null);
		}
	}
}
