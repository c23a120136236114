using System.Xml.Serialization;

namespace Branorex.Business.Content.Theme
{
    /// <summary>
    /// The theme's settings that the site's panels take their layout from.
    /// </summary>
    [XmlRoot("themeSettings")]
    public sealed class ThemeSettings
    {
    }
}
