/*
 * Assembles a posts page from already rendered view results, and renders one post by handing it to
 * ArticleController. Build must run before ViewResult is read, since only Build sets it.
 * ComposePage does not use that state and builds a new PageContent on each call.
 */
using System.Collections.Generic;
using System.Text;
using Branorex.Business.Content.Templating.Views;
using Branorex.Business.Layout;

namespace Branorex.Business.Content.Templating.Controllers
{
    public sealed class PostsPageController
    {
        private readonly PlaceholdersWrapper placeholders;

        private ViewResult viewResult;

        public PostsPageController(PlaceholdersWrapper placeholders)
        {
            this.placeholders = placeholders;
        }

        public ViewResult ViewResult
        {
            get { return viewResult; }
            private set { viewResult = value; }
        }

        public WebContent ComposePage(WebContent webContent, List<ViewResult> views)
        {
            var pageContent = new PageContent
                                  {
                                      Layout = webContent.Layout
                                  };

            pageContent.Html.Clear();
            pageContent.ShowTitle = false;

            // A single-leaf layout has one slot, so all views are joined into one HTML entry. With
            // no views, that entry is an empty string.
            if (Helper.IsSingleLeafLayout(pageContent.Layout))
            {
                var sb = new StringBuilder();

                foreach (var viewResult in views)
                {
                    sb.Append(viewResult.Content);
                }

                pageContent.Html.Add(sb.ToString());
            }
            else
            {
                // Other layouts get one entry per view, in list order. An empty list leaves Html
                // empty.
                foreach (var viewResult in views)
                {
                    pageContent.Html.Add(viewResult.Content);
                }
            }

            return pageContent;
        }

        public void Build(PostView postView, CollageResults collageResults )
        {
            var controller = new ArticleController(postView, placeholders, collageResults);
            controller.Build();
            this.ViewResult = controller.ViewResult;
        }
    }
}
