using Branorex.Business.Layout;

namespace Branorex.Business.Content.Theme
{
    /// <summary>
    /// A site item drawn as a panel of the theme (header, footer...); its content holds the
    /// panel's layout.
    /// </summary>
    public abstract class SiteItemPanel : SiteItem
    {
        public new abstract PanelContent GetContent();
    }
}
