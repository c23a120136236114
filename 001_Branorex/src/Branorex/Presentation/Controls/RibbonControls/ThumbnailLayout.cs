/*
 * Thumbnail caption and image arrangements. CaptionAfterImage is 0.
 */
using Branorex.Ribbon;

namespace Branorex.Presentation.Controls.RibbonControls
{
    public enum ThumbnailLayout
    {
        CaptionAfterImage, CaptionOnly, CaptionUnderImage, ImageOnly
    }
}
