using Branorex.Business.Content;

namespace Branorex.Presentation.Commands.Content
{
    /// <summary>
    /// Adds a post to the site.
    /// </summary>
    public sealed class AddPost : AddSiteItemBase
    {
        public AddPost()
        {
        }

        protected override SiteItem AddItem(Site site)
        {
            return site.Posts.Add(new Post("Post"));
        }
    }
}
