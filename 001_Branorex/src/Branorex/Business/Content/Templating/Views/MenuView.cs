using System.Text;
using System.Web;

namespace Branorex.Business.Content.Templating.Views
{
    /// <summary>
    /// The horizontal menu: a nested list of the pages it includes, with the active page and its
    /// ancestors marked "active". The Css_* names are the classes of the list's parts.
    /// </summary>
    public class MenuView : AbstractView
    {
        private readonly SiteItemsCollection<Page> pages;
        private readonly SiteItem activePage;

        public string Css_Menu;
        public string Css_Item;
        public string Css_SubItem;
        public string Css_Submenu;
        public string Css_Menuitemattributeul;

        public MenuView(SiteItemsCollection<Page> pages, SiteItem activePage)
        {
            this.pages = pages;
            this.activePage = activePage;
            Css_Menu = "hmenu";
            Css_Item = "hmenuitem";
            Css_SubItem = "hsubitems";
            Css_Submenu = "hsubmenuitem";
            Css_Menuitemattributeul = "menuitemattributeul";
        }

        /// <summary>
        /// The horizontal menu lists the pages shown in it; other menus choose for themselves.
        /// </summary>
        protected virtual bool IncludePage(Page page)
        {
            return page.Content.ShowInHmenu || GetType() != typeof(MenuView);
        }

        /// <summary>
        /// The address of a page in the built site: "index.html" for the front page (the first of
        /// the site's top pages), its path with ".html" for the others.
        /// </summary>
        public static string GetPageUrl(Page page, SiteItemsCollection<Page> topPages)
        {
            return topPages.Count > 0 && page == topPages[0] ? "index.html" : page.GetPath().TrimStart('/') + ".html";
        }

        public override ViewResult Build(string template)
        {
            var html = new StringBuilder();
            AppendItems(html, pages, Css_Menu, Css_Item);
            Variables["menuitems"] = html.ToString();
            return new ViewResult(SpotContent(template));
        }

        private void AppendItems(StringBuilder html, System.Collections.IEnumerable items, string listClass, string itemClass)
        {
            var list = new StringBuilder();
            foreach (Page page in items)
            {
                if (!IncludePage(page))
                    continue;
                bool active = IsActive(page);
                list.AppendFormat("<li><a href=\"{0}\" class=\"{1}{2}\">{3}</a>", HttpUtility.HtmlAttributeEncode(GetPageUrl(page, pages)), itemClass, active ? " active" : "", HttpUtility.HtmlEncode(page.Caption));
                AppendItems(list, page.Children, Css_SubItem, Css_Submenu);
                list.Append("</li>");
            }
            if (list.Length > 0)
                html.AppendFormat("<ul class=\"{0}\">{1}</ul>", listClass, list);
        }

        private bool IsActive(TreeItem page)
        {
            for (TreeItem item = activePage as TreeItem; item != null; item = item.Parent)
            {
                if (item == page)
                    return true;
            }
            return false;
        }
    }
}
