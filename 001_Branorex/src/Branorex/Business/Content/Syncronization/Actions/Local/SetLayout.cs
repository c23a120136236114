/*
 * Recomputes the layout of the panel at Path against the site's theme settings and hands the
 * result to Helpers.ApplyLayoutChanges. It does nothing unless Path resolves to a SiteItemPanel.
 */
namespace Branorex.Business.Content.Syncronization.Actions.Local
{
	using System.Xml.Serialization;
	using Theme;

	[XmlRoot("action")]
	public sealed class SetLayout : LocalBase
	{
		public override void Apply(Site site)
		{
			ThemeSettings colorScheme = site.Theme.Settings;

			SiteItemPanel item =
				PathNavigator.Find(this.Path, site) as SiteItemPanel;

			if (item == null)
			{
				return;
			}

			Helpers.ApplyLayoutChanges(site, colorScheme, item, item.GetContent().SetLayout(false, colorScheme));
		}
	}
}
