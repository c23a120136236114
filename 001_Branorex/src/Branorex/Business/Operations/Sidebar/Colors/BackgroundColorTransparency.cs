/*
 * An empty sealed ColorTransparency subclass that declares no members itself.
 */
namespace Branorex.Business.Operations.Sidebar.Colors
{
    public sealed class BackgroundColorTransparency : ColorTransparency { }
}
