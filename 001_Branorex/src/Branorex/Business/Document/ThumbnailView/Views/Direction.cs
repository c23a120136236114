/*
 * Layout enums: Dimension picks width or height, and Direction adds Unknown to horizontal and
 * vertical.
 */
using App.Diffing;

namespace Branorex.Business.Document.ThumbnailView.Views
{
    public enum Dimension
    {
        Width,
        Height,
    }

    public enum Direction
    {
        Horizontal,
        Vertical,
        Unknown
    }
}
