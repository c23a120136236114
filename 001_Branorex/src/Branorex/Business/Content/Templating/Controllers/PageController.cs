/*
 * Fills a PageView for one site page. The body and CSS prefix come from placeholders. The title,
 * description, keywords and meta tags come from the page's WebContent, with site defaults as
 * fallback, and the view also gets the set of used web fonts. SiteDefaults must be assigned, and
 * any AddFontLinks calls made, before BuildView runs, because BuildView reads both. Font URLs from
 * AddFontLinks and from the "WebFontLinks" placeholder are merged into one ordered, duplicate-free
 * list that seeds the font cache and the view's UsedFonts.
 */
using System;
using System.Collections.Generic;

using Branorex.Business.Content.Templating.Views;

using App.FontSupport;

namespace Branorex.Business.Content.Templating.Controllers
{
    public sealed class PageController : ControllerAbstract
    {
        private readonly SiteItem page;
        private Defaults siteDefaults;
        /// <summary>
        /// Ordered, duplicate-free font URLs, filled by AddFontLinks and BuildWebFonts and read
        /// only in BuildWebFonts.
        /// </summary>
        private readonly IList<string> _extraFontUrls = new List<string>();

        public PageController(PageView view, SiteItem page, PlaceholdersWrapper variables)
            : base(view, variables)
        {
            if (page == null)
            {
                throw new ArgumentException();
            }

            this.page = page;
        }

        public string PageTemplate
        {
            get
            {
                return this.Template;
            }

            set
            {
                this.Template = value;
            }
        }

        public Defaults SiteDefaults
        {
            get
            {
                return this.siteDefaults;
            }

            set
            {
                this.siteDefaults = value;
            }
        }

        private void BuildTextAttributes()
        {
            PageView pageView = (PageView)this.View;

            WebContent content = this.page.GetContent() as WebContent;

            if (content == null)
            {
                throw new ArgumentException();
            }

            // Each attribute falls back to the site default when the page value is null or empty;
            // e.g. an empty Keywords with a default of "a, b" yields "a, b".
            string title = string.IsNullOrEmpty(content.TitleInBrowser) ? this.SiteDefaults.Title : content.TitleInBrowser;
            string description = string.IsNullOrEmpty(content.Description) ? this.SiteDefaults.Description : content.Description;
            string keywords = string.IsNullOrEmpty(content.Keywords) ? this.SiteDefaults.Keywords : content.Keywords;
            string metaTags = string.IsNullOrEmpty(content.MetaTags) ? this.SiteDefaults.MetaTags : content.MetaTags;

            pageView.TitleInBrowser = Utility.EscapePhp(title, false, true);
            pageView.Description = Utility.EscapePhp(description, false, false);
            pageView.Keywords = Utility.EscapePhp(keywords, false, false);
            // Meta tags go to the view unescaped, unlike the three values above.
            pageView.MetaTags = metaTags;
        }

        /// <summary>
        /// Appends only URLs not already listed, so duplicates inside the same call are dropped too
        /// and the list keeps first-seen order. A null list throws in the foreach.
        /// </summary>
        public void AddFontLinks(IList<string> webFontUrls)
        {
            foreach (string url in webFontUrls)
            {
                if (!this._extraFontUrls.Contains(url))
                {
                    this._extraFontUrls.Add(url);
                }
            }
        }

        private void BuildWebFonts()
        {
            // Without a "WebFontLinks" placeholder nothing happens here: URLs added through
            // AddFontLinks are neither cached nor set on the view.
            if (this.Placeholders.ContainsKey("WebFontLinks"))
            {
                string linksRaw = this.Placeholders.Get("WebFontLinks");

                // collect url of fonts used on page
                string[] links = linksRaw.Split(new char[] { ',' });
                // Empty pieces from doubled or trailing commas are skipped; e.g. a prior list
                // ["a"] plus "a,,b" gives ["a", "b"].
                foreach (string link in links)
                {
                    if (!string.IsNullOrEmpty(link) &&
                        !this._extraFontUrls.Contains(link))
                    {
                        this._extraFontUrls.Add(link);
                    }

                }

                // init cache for used fonts
                foreach (string link in this._extraFontUrls)
                {
                    FontRegistry.Instance.AddFontToCache(link);
                }

                // set UsedFonts property
                string fontSubset = this.Placeholders.ContainsKey("FontSubset") ? this.Placeholders.Get("FontSubset") : string.Empty;
                ((PageView)this.View).UsedFonts = FontRegistry.Instance.GetUsedFontsFromCachedSubset(this._extraFontUrls, fontSubset);
            }
        }

        protected override void BuildView()
        {
            PageView pageView = this.View as PageView;

            // The SiteDefaults check comes first, so missing defaults throw even when the view is
            // of the wrong type.
            if (this.SiteDefaults == null)
            {
                throw new Exception("SiteDefaults property not initialized");
            }

            if (pageView == null)
            {
                throw new ArgumentNullException();
            }

            pageView.BodyContent = this.Placeholders.Get("page");
            pageView.CssPrefix = this.Placeholders.Get("css_prefix");

            this.BuildTextAttributes();
            this.BuildWebFonts();
        }

        protected override void BuildResult()
        {
        }
    }
}
