/*
 * A sealed, memberless ColorBase subclass relying wholly on its base class.
 */
namespace Branorex.Business.Operations.Search.Colors
{
    public sealed class IconTextColor : ColorBase { }
}
