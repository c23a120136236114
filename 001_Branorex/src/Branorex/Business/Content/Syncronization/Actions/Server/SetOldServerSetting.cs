namespace Branorex.Business.Content.Syncronization.Actions.Server
{
	using System.Xml.Serialization;

	using Branorex.Business.Content.Syncronization.Actions.Local;

	using Common;
	using Theme;

	public sealed class SetOldServerSetting : Setting
	{
		#region Methods

		/// <summary>
		/// Converts a legacy per-item setting into a property on theme settings. Path keeps the
		/// original path string, and its parent is the theme settings item.
		/// </summary>
		public override LocalBase GetAction()
		{
			string name;

			switch (this.Path.ItemType)
			{
				case SiteItem.CopyrightItemString:
					name = "Copyright";
					break;

				case SiteItem.FooterContentItemString:
					name = "SiteFooter";
					break;

				case SiteItem.HeadingItemString:
					name = "HeadingAndLogo";
					break;

				default:
					BranorexCommon.Check.Ensure(false);
					name = "Copyright";
					break;
			}

			// The value is carried over only when it is a boxed decimal. Anything else, including
			// an XmlElement, becomes null.
			return new Local.SetOldServerSetting
				   {
					   Path = new PathNavigator
							  {
								  Path = this.Path.Path,
								  Parent =
									  new PathNavigator
									  {
										  Id = ItemTypeEnumNames.GetName(SiteItem.ThemeSettingsItemString)
									  }
							  },
					   Name = name,
					   OldValue = this.Value as decimal?
				   };
		}

		#endregion
	}
}
