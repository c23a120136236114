/*
 * An empty sealed ColorBase subclass whose behavior comes entirely from ColorBase.
 */
namespace Branorex.Business.Operations.Search.Colors
{
    public sealed class BorderColor : ColorBase { }
}
