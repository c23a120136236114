/*
 * Enabled only while the editor's active item is a Page or a Post. Execute removes that item from
 * whichever collection holds it, then clears the editor's active item.
 */
using Branorex.Business.Content;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;

namespace Branorex.Presentation.Commands.Content
{
    /// <summary>
    /// Removes the page or post open in the editor from the site.
    /// </summary>
    public sealed class RemoveSiteItem : CommandBase
    {
        public RemoveSiteItem()
        {
        }

        protected override void UpdateEnabled()
        {
            SiteItem item = Singleton<AppControllers>.Instance.EditorController.ActiveItem;
            this.Enabled = item is Page || item is Post;
        }

        protected override void Execute()
        {
            EditorController editor = Singleton<AppControllers>.Instance.EditorController;
            Site site = Singleton<AppControllers>.Instance.Project.Site;
            var page = editor.ActiveItem as Page;
            if (page == null)
            {
                // Any item that is not a Page is cast to Post and removed from the site's post
                // list.
                site.Posts.Remove((Post) editor.ActiveItem);
            }
            else if (page.Parent != null)
            {
                // A child page sits in its parent's Children, not in the site's top-level Pages.
                page.Parent.Children.Remove(page);
            }
            else
            {
                site.Pages.Remove(page);
            }
            // Cleared after removal, so the editor no longer refers to the removed item.
            editor.ActiveItem = null;
        }
    }
}
