namespace Branorex.Business.Content
{
    /// <summary>
    /// The images of the site, one per file name.
    /// </summary>
    public sealed class SiteImagesCollection : SiteItemsCollection<ImageItem>
    {
    }
}
