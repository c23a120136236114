using System;
using Branorex.Business.Content;
using Branorex.Patterns;
using Branorex.Presentation.Controllers;
using Branorex.Text;

namespace Branorex.Presentation.Commands.Content
{
    /// <summary>
    /// Adds a page, post or block to the open site, opens it in the editor and tells who listens.
    /// </summary>
    public abstract class AddSiteItemBase : CommandBase, ICreatePage
    {
        public event EventHandler PageCreated;

        protected static EditorController Editor
        {
            get { return Singleton<AppControllers>.Instance.EditorController; }
        }

        /// <summary>
        /// Adds the new item to its collection of the site and returns it.
        /// </summary>
        protected abstract SiteItem AddItem(Site site);

        protected override void Execute()
        {
            SiteItem item = this.AddItem(Singleton<AppControllers>.Instance.Project.Site);
            Editor.ActiveItem = item;
            if (this.PageCreated != null)
            {
                this.PageCreated(this, new CreatedPageEventArgs(item));
            }
        }
    }
}
