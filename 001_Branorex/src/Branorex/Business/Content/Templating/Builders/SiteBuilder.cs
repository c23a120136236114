/*
 * Turns a site model into HTML files, a stylesheet and drawn images, all written to one output
 * layer. Build runs the parts in a fixed order: the header slider and collages come first so later
 * content can take them in, sidebars and footer are kept as HTML strings, each post is written at
 * once and also added to the posts page's article list, and pages are only gathered. FinishBuild
 * then writes the gathered pages, draws every shape in the image list, and writes style.css last,
 * after every AddResult has merged its CSS variables into the shared css view. Every written page
 * goes through ComposePage, which wraps it with header, menu, sidebars and footer and rebases its
 * addresses for its folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Branorex.Business.Content.Templating.Controllers;
using Branorex.Business.Content.Templating.Controllers.Slider;
using Branorex.Business.Content.Templating.Views;
using Branorex.Business.Content.Templating.Views.Slider;
using Branorex.Business.Header;
using Branorex.IO.Fso;

namespace Branorex.Business.Content.Templating.Builders
{
    /// <summary>
    /// Writes a site as HTML pages through the controllers: one file per page ("index.html" for
    /// the front page, "path.html" for the others), one per post ("posts/name.html"), the
    /// stylesheet "style.css" and the images the header and collages draw. The templates are
    /// the placeholders: "pagetemplate" (the whole document), "page" (its body), "post",
    /// "article", "menu", "vmenu", "sidebar", "block", "footer", "style", and the slider ones.
    /// Build(site) runs the parts in order; the Build* methods can also be called one by one.
    /// </summary>
    public sealed class SiteBuilder : IBuilder
    {
        /// <summary>
        /// Every file goes here, and GetResult hands back this same layer.
        /// </summary>
        private readonly IFsoLayer output;
        private readonly PlaceholdersWrapper placeholders;
        /// <summary>
        /// Collects the CSS variables of every built part through AddResult and is rendered into
        /// style.css only in FinishBuild, so it must come after all parts are built.
        /// </summary>
        private readonly CssView css = new CssView();
        /// <summary>
        /// Filled by BuildCollage and read by each LayoutController, so collages must be built
        /// before the footer, posts and pages that show them.
        /// </summary>
        private readonly CollageResults collages = new CollageResults();
        /// <summary>
        /// Gathered by BuildSubPages; nothing is written for them until FinishBuild.
        /// </summary>
        private readonly List<Page> pages = new List<Page>();
        /// <summary>
        /// File names paired with what draws them; FinishBuild draws only the values that are
        /// AbstractShape and skips the rest.
        /// </summary>
        private readonly List<KeyValuePair<string, object>> images = new List<KeyValuePair<string, object>>();
        /// <summary>
        /// The HTML of all sidebars in build order, put on every page.
        /// </summary>
        private readonly StringBuilder sidebars = new StringBuilder();
        /// <summary>
        /// Feeds the menus and the page file names; while it is null, ComposePage leaves the menu
        /// out.
        /// </summary>
        private SiteItemsCollection<Page> topPages;
        private Defaults defaults = new Defaults();
        private string header = string.Empty;
        /// <summary>
        /// Kept so FinishBuild can tell whether the header background drew nothing.
        /// </summary>
        private string headerImage;
        private string footer = string.Empty;
        /// <summary>
        /// The articles of all posts joined in post order, added to the posts page's body; it
        /// starts null, and appending to null gives just the appended text.
        /// </summary>
        private string postsHtml;
        /// <summary>
        /// Compared by reference in FinishBuild to find the page that gets postsHtml.
        /// </summary>
        private Page postsPage;

        public SiteBuilder(IFsoLayer output, PlaceholdersWrapper placeholders)
        {
            this.output = output;
            this.placeholders = placeholders;
        }

        /// <summary>
        /// The templates in a folder, by file name without extension.
        /// </summary>
        public static PlaceholdersWrapper LoadPlaceholders(IFsoLayer templates, string folder)
        {
            // A later file with the same name but another extension replaces the earlier one, e.g.
            // of "page.html" and "page.txt" only the one GetFiles returns last is kept.
            var result = new Dictionary<string, List<string>>();
            foreach (string file in templates.GetFiles(folder))
            {
                result[Path.GetFileNameWithoutExtension(file)] = new List<string> { templates.ReadText(file) };
            }
            return new PlaceholdersWrapper(result);
        }

        /// <summary>
        /// Builds the whole site: defaults, header, collages, sidebars, footer, posts, pages.
        /// </summary>
        public IFsoLayer Build(Site site)
        {
            // The menus of the sidebars and of the posts' pages list the top pages too.
            this.topPages = site.Pages;
            // A site without pages passes null; BuildDefaults keeps only the defaults, using empty
            // ones when none are given.
            BuildDefaults(site.Pages.IsEmpty ? null : site.Pages[0], site.Content.Defaults);
            // Only a header with at least one slide is built, and its first slide sets the header
            // size and background; otherwise the header stays empty.
            if (site.Content.Header != null && site.Content.Header.Slides.Count > 0)
            {
                BuildSlider(site.Content.Header, site.Content.Header.Slides[0]);
            }
            foreach (CollageItem collage in site.Collages)
            {
                // A collage without slides is built with a null slide.
                BuildCollage(collage, collage.Collage.Slides.Count > 0 ? collage.Collage.Slides[0] : null, true);
            }
            foreach (Sidebar sidebar in site.Sidebars)
            {
                BuildSidebar(sidebar);
            }
            // After the collages so the footer can show them, and before any page or post since
            // each one includes it.
            BuildFooter(site.Content.Footer, site.Images);
            // Posts are written before pages so postsHtml is complete when FinishBuild writes the
            // posts page.
            this.postsPage = site.GetPostsPage();
            foreach (Post post in site.Posts)
            {
                BuildPost(post, site.Images);
            }
            BuildPages(site.Pages, this.postsPage);
            FinishBuild();
            return GetResult();
        }

        public void BuildDefaults(SiteItem siteItem, Defaults defaults)
        {
            this.defaults = defaults ?? new Defaults();
        }

        public void BuildPages(SiteItemsCollection<Page> siteItemsCollection, SiteItem siteItem)
        {
            // Replaces topPages, so the menus of the pages written later in FinishBuild list these
            // pages.
            this.topPages = siteItemsCollection;
            foreach (Page page in siteItemsCollection)
            {
                BuildSubPages(page, siteItemsCollection, siteItem);
            }
        }

        public void BuildSubPages(SiteItem siteItem, SiteItemsCollection<Page> pages, SiteItem post)
        {
            ((TreeItem)siteItem).Walk(delegate(SiteItem item)
            {
                // Each item Walk passes in is cast to Page, so any other item type throws here.
                this.pages.Add((Page)item);
                BuildWebContentStyle(((Page)item).Content, null);
            });
        }

        /// <summary>
        /// The site's pictures are not copied by the builder, so the pictures its contents use are
        /// not collected.
        /// </summary>
        public void BuildImages(SiteItem siteItem, SiteImagesCollection siteImagesCollection)
        {
        }

        public void BuildSlider(Business.Header.Slider slider, Slide slide)
        {
            var controller = new HeaderContentController(new HeaderContentView(), this.placeholders, slider);
            controller.Build();
            // The header HTML is kept and put on every composed page.
            this.header = controller.ViewResult.Content;
            // The header box takes the size of the slide's background.
            controller.ViewResult.CssVariables["headerwidth"] = slide.Background.Size.Width.ToString(CultureInfo.InvariantCulture);
            controller.ViewResult.CssVariables["headerheight"] = slide.Background.Size.Height.ToString(CultureInfo.InvariantCulture);
            // The size variables are set before AddResult so they are merged into the stylesheet
            // with the rest.
            AddResult(controller.ViewResult);
            this.headerImage = ((HeaderContentView)controller.View).ImageName;
            // Drawn in FinishBuild under this name; if it draws nothing, "headerimage" becomes
            // "none".
            this.images.Add(new KeyValuePair<string, object>(this.headerImage, slide.Background));
        }

        public void BuildFooter(FooterContent footerContent, SiteImagesCollection imagesCollection)
        {
            var view = new ContentView { WebContent = footerContent };
            // The controller lays out the footer content and puts its collages into view.Content;
            // the view is then rendered again with the "footer" template, and the controller's
            // result adds only its CSS and images.
            var controller = new LayoutController(view, this.placeholders, this.collages);
            controller.Build();
            this.footer = view.Build(this.placeholders.Get("footer") ?? "[content]").Content;
            AddResult(controller.ViewResult);
        }

        /// <summary><see cref="BuildImages"/></summary>
        public void BuildWebContent(WebContent webContent, SiteImagesCollection siteImagesCollection)
        {
        }

        /// <summary>
        /// The content's layout takes part in the stylesheet's "contentlayoutstyles", once for
        /// all the contents with a layout; each row's and cell's own styles are in the page.
        /// </summary>
        public void BuildWebContentStyle(WebContent webContent, SiteImagesCollection siteImagesCollection)
        {
            // The key check keeps the first value, so many contents with layouts still add the
            // rule only once.
            if (!Layout.Helper.IsNullOrEmpty(webContent.Layout) && !this.css.Variables.ContainsKey("contentlayoutstyles"))
            {
                this.css.MergeVariables(new Dictionary<string, object> { { "contentlayoutstyles", ".layout-row{display:flex;}.layout-cell{box-sizing:border-box;}\n" } });
            }
        }

        public void BuildPost(Post post, SiteImagesCollection siteImagesCollection)
        {
            // The post gets two views: this one for its own page and a fresh one for its article
            // on the posts page.
            PostView view = CreatePostView(post);
            var controller = new PostController(view, this.placeholders, this.collages);
            controller.Build();
            AddResult(controller.ViewResult);
            // A post named "hello" gives "posts/hello.html", one folder deep, so FromFolder
            // prefixes its addresses with "../".
            string file = "posts/" + post.Name + ".html";
            // No active page is passed, so the menu marks no item on a post's page.
            this.output.Write(file, ComposePage(file, post, controller.ViewResult.Content, null));

            var article = new PostsPageController(this.placeholders);
            article.Build(CreatePostView(post), this.collages);
            // Only the article's markup is kept here, appended in post order.
            this.postsHtml += article.ViewResult.Content;
        }

        private static PostView CreatePostView(Post post)
        {
            return new PostView
            {
                WebContent = post.Content,
                Title = post.Content.Title,
                ShowTitle = true,
                Date = post.Content.DateCreated,
                Categories = post.Content.Categories,
                Tags = post.Content.Tags
            };
        }

        public void BuildSidebar(Sidebar sidebar)
        {
            var blocks = new StringBuilder();
            foreach (SiteItem item in sidebar.Blocks)
            {
                // A Block shows its content's title and HTML; any other item shows its caption,
                // and only a Widget adds content HTML.
                var block = item as Block;
                var view = new BoxView
                {
                    Title = block != null ? block.Content.Title : item.Caption,
                    BoxContent = block != null ? block.Content.Html : (item is Widget ? ((Widget)item).Content.Html : null)
                };
                // A menu widget's content is replaced by a vertical menu of the top pages; Build
                // sets topPages before the sidebars, so the menu is there.
                if (item is MenuWidget && this.topPages != null)
                {
                    view.BoxContent = new VMenuView(this.topPages, null).Build(this.placeholders.Get("vmenu") ?? "[menuitems]").Content;
                }
                blocks.Append(view.Build(this.placeholders.Get("block") ?? "[content]").Content);
            }
            var sidebarView = new SidebarView(sidebar.Name);
            sidebarView.Variables["content"] = blocks.ToString();
            // Appended, so each call adds one more sidebar to every page composed afterwards.
            this.sidebars.Append(sidebarView.Build(this.placeholders.Get("sidebar") ?? "[content]").Content);
        }

        public void BuildCollage(CollageItem collageItem, Slide slide, bool useImageHref)
        {
            var controller = new CollageController(new SliderView(), collageItem, slide, this.placeholders, new CollageView());
            controller.Build();
            // A second collage with the same name replaces the first.
            this.collages[collageItem.Name] = controller.ViewResult;
            // Only the images are taken here; the collage's CSS reaches the stylesheet through the
            // LayoutController of each content that shows it.
            foreach (var image in controller.ViewResult.Images)
            {
                this.images.Add(image);
            }
        }

        /// <summary>
        /// Writes every page, draws the images, then writes the stylesheet.
        /// </summary>
        public void FinishBuild()
        {
            for (int index = 0; index < this.pages.Count; index++)
            {
                Page page = this.pages[index];
                var content = new ContentView { WebContent = page.Content, Title = page.Content.Title, ShowTitle = page.Content.ShowTitle };
                var controller = new LayoutController(content, this.placeholders, this.collages);
                controller.Build();
                AddResult(controller.ViewResult);
                // The laid-out content is wrapped in the "article" template, or left as it is when
                // there is none.
                string body = content.Build(this.placeholders.Get("article") ?? "[content]").Content;
                if (page == this.postsPage)
                {
                    body += this.postsHtml;
                }
                // The file name decides the folder depth, and FromFolder rebases addresses from
                // the slashes in it.
                string file = MenuView.GetPageUrl(page, this.topPages);
                this.output.Write(file, ComposePage(file, page, body, page));
            }

            foreach (var image in this.images)
            {
                // Only shapes can be drawn; other values are skipped.
                var shape = image.Value as AbstractShape;
                if (shape == null)
                {
                    continue;
                }
                shape.Render();
                if (shape.RenderedImage != null)
                {
                    using (var stream = new MemoryStream())
                    {
                        // The format follows the name chosen when the image was collected: a name
                        // ending in Settings.ImageFormat is saved as PNG, any other as JPEG.
                        shape.RenderedImage.Save(stream, image.Key.EndsWith(Settings.ImageFormat) ? ImageFormat.Png : ImageFormat.Jpeg);
                        // Under "images/", matching the "images/..." addresses in the CSS and the
                        // slider markup.
                        this.output.Write("images/" + image.Key, stream.ToArray());
                    }
                }
                else if (image.Key == this.headerImage)
                {
                    // A header background that draws nothing names no picture.
                    this.css.Variables["headerimage"] = "none";
                }
            }

            // Written last so "headerimage" and all merged variables are in place; without a
            // "style" template an empty template is rendered.
            this.output.Write("style.css", this.css.Build(this.placeholders.Get("style") ?? string.Empty).Content);
        }

        private string ComposePage(string file, SiteItem item, string content, Page activePage)
        {
            var view = new PageView();
            view.Variables["content"] = content;
            view.Variables["header"] = this.header;
            view.Variables["footer"] = this.footer;
            // Every page and post gets all sidebars.
            view.Variables["sidebars"] = this.sidebars.ToString();
            if (this.topPages != null)
            {
                // activePage lets the menu mark the current page; a post passes null.
                var menu = new MenuController(new MenuView(this.topPages, activePage), this.placeholders);
                menu.Build();
                view.Variables["menu"] = menu.ViewResult.Content;
            }
            var controller = new PageController(view, item, this.placeholders)
            {
                SiteDefaults = this.defaults,
                PageTemplate = this.placeholders.Get("pagetemplate")
            };
            controller.Build();
            // Addresses are rebased after the whole page is rendered, so header, menu and footer
            // links are fixed too.
            return FromFolder(file, controller.ViewResult.Content);
        }

        /// <summary>
        /// The page's addresses (href, src, url()) name files from the site's root; a file in a
        /// folder (a post, a sub-page) reaches them through "../" for each folder it is in.
        /// Addresses with a scheme, from the root ("/") or within the page ("#") stay.
        /// </summary>
        private static string FromFolder(string file, string html)
        {
            // One "../" for each slash in the file name, e.g. "posts/hello.html" gives "../" and
            // "index.html" gives nothing.
            string up = string.Concat(Enumerable.Repeat("../", file.Count(c => c == '/')));
            // Prefixes href, src and url() values, unless the value starts with a scheme such as
            // "http:", with "/" or "#", or is empty; e.g. src="images/a.png" becomes
            // src="../images/a.png".
            return up.Length == 0 ? html : Regex.Replace(html, @"(\b(?:href|src)\s*=\s*[""']|\burl\(\s*['""]?)(?![a-z][a-z0-9+.-]*:|[/#'"")])", "$1" + up, RegexOptions.IgnoreCase);
        }

        private void AddResult(ViewResult result)
        {
            // Every built part's CSS variables and images pass through here into the shared
            // stylesheet and image list.
            this.css.MergeVariables(result.CssVariables);
            foreach (var image in result.Images)
            {
                this.images.Add(image);
            }
        }

        public IFsoLayer GetResult()
        {
            return this.output;
        }
    }
}
