/*
 * Declares a step-wise builder contract. The caller passes in site parts one at a time: pages and
 * sub-pages, images, slider and collage slides, footer, web content and its style, posts, defaults
 * and the sidebar. Several steps also receive the site's image collection. FinishBuild is a
 * separate step, and GetResult returns the built output as an IFsoLayer.
 */
using Branorex.Business.Header;
using Branorex.IO.Fso;

namespace Branorex.Business.Content.Templating.Builders
{
    public interface IBuilder
    {
        void BuildPages(SiteItemsCollection<Page> siteItemsCollection, SiteItem siteItem);
        void BuildSubPages(SiteItem siteItem, SiteItemsCollection<Page> pages, SiteItem post);
        void BuildImages(SiteItem siteItem, SiteImagesCollection siteImagesCollection);
        void BuildSlider(Slider slider, Slide slide);
        void BuildFooter(FooterContent footerContent, SiteImagesCollection imagesCollection);
        void BuildWebContent(WebContent webContent, SiteImagesCollection siteImagesCollection);
        void BuildWebContentStyle(WebContent webContent, SiteImagesCollection siteImagesCollection);
        void BuildPost(Post post, SiteImagesCollection siteImagesCollection);
        void BuildDefaults(SiteItem siteItem, Defaults defaults);
        void BuildSidebar(Sidebar sidebar);
        void FinishBuild();
        IFsoLayer GetResult();
        void BuildCollage(CollageItem collageItem, Slide slide, bool useImageHref);
    }
}
