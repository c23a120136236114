/*
 * A sealed ColorTransparency subtype in which Color starts at #000000 and Transparency at 0.
 */
namespace Branorex.Business.Operations.ContentLayout
{
    public sealed class BackgroundColorTransparency : ColorTransparency { }
}
