using Branorex.Business.Content;

namespace Branorex.Presentation.Commands.Content
{
    /// <summary>
    /// Adds a page at the top level of the site.
    /// </summary>
    public sealed class AddRootPage : AddSiteItemBase
    {
        public AddRootPage()
        {
        }

        protected override SiteItem AddItem(Site site)
        {
            return site.Pages.Add(new Page("Page"));
        }
    }
}
