/*
 * The vertical form of the menu view: it reuses the base menu's page list and active page, but
 * sets its own CSS class names and filters pages further.
 */
namespace Branorex.Business.Content.Templating.Views
{
    /// <summary>
    /// Represents the VMenu class
    /// </summary>
    public sealed class VMenuView: MenuView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pages"><see cref="Page"/></param>
        /// <param name="activePage"><see cref="SiteItem"/></param>
        public VMenuView(SiteItemsCollection<Page> pages, SiteItem activePage)
            : base(pages, activePage)
        {
            // Set after the base constructor runs, so these names override any values the base
            // set; only the attribute class keeps a name without the v prefix.
            Css_Menu = "vmenu";

            Css_Item = "vmenuitem";
            Css_SubItem = "vsubitems";
            Css_Submenu = "vsubmenuitem";

            Css_Menuitemattributeul = "menuitemattributeul";

        }
        

        /// <summary><see cref="MenuView.IncludePage"/></summary>
        protected override bool IncludePage(Page page)
        {
            // The vertical-menu flag is checked first, so the base rules run only for pages that
            // opt in.
            return page.Content.ShowInVmenu && base.IncludePage(page);

        }
    }
}
