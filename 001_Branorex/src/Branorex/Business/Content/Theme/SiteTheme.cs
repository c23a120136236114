using System.Xml.Serialization;

namespace Branorex.Business.Content.Theme
{
    /// <summary>
    /// The theme of a site and its settings.
    /// </summary>
    public sealed class SiteTheme
    {
        public SiteTheme()
        {
            Settings = new ThemeSettings();
        }

        [XmlElement("settings")]
        public ThemeSettings Settings { get; set; }
    }
}
