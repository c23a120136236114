using Branorex.Business.Content;

namespace Branorex.Presentation.Commands.Content
{
    /// <summary>
    /// Adds a page beside the page open in the editor, or at the top of the site.
    /// </summary>
    public sealed class AddPage : AddSiteItemBase
    {
        public AddPage()
        {
        }

        protected override SiteItem AddItem(Site site)
        {
            var active = Editor.ActiveItem as Page;
            if (active != null && active.Parent != null)
            {
                return active.Parent.Children.Add(new Page("Page"));
            }
            return site.Pages.Add(new Page("Page"));
        }
    }
}
