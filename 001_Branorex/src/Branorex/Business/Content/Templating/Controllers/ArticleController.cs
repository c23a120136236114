using Branorex.Business.Content.Templating.Views;

namespace Branorex.Business.Content.Templating.Controllers
{
    /// <summary>
    /// A post shown as an article of the posts page.
    /// </summary>
    public sealed class ArticleController : LayoutController
    {
        public ArticleController(AbstractView view, PlaceholdersWrapper placeholders, CollageResults collages)
            : base(view, placeholders, collages)
        {
        }

        protected override void BuildView()
        {
            base.BuildView();
            this.Template = this.Placeholders.Get("article") ?? this.Placeholders.Get("post");
        }
    }
}
