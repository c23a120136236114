/*
 * A sealed ColorTransparency subclass with no members of its own.
 */
namespace Branorex.Business.Operations.Search.Colors
{
    public sealed class BackgroundColorTransparency : ColorTransparency { }
}
