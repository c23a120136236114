namespace Branorex.Business.Document.ThumbnailView.ThumbnailsParams
{
    /// <summary>
    /// The CSS a CssBuilderCallback returns; named only in that delegate.
    /// </summary>
    public sealed class CssBuilderResult
    {
    }
}
