using Branorex.Business.Content;

namespace Branorex.Presentation.Commands.Content
{
    /// <summary>
    /// Adds a page under the page open in the editor; disabled while no page is open.
    /// </summary>
    public sealed class AddSubPage : AddSiteItemBase
    {
        public AddSubPage()
        {
        }

        protected override void UpdateEnabled()
        {
            this.Enabled = Editor.ActiveItem is Page;
        }

        protected override SiteItem AddItem(Site site)
        {
            return ((Page) Editor.ActiveItem).Children.Add(new Page("Page"));
        }
    }
}
