/*
 * Parameterless callback that produces a CssBuilderResult each time it is invoked.
 */
using App.Diffing;

namespace Branorex.Business.Document.ThumbnailView.ThumbnailsParams
{
    public delegate CssBuilderResult CssBuilderCallback();
}
