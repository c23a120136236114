/*
 * A sealed ColorBase subclass adding nothing; all of its members are inherited.
 */
namespace Branorex.Business.Operations.Search.Colors
{
    public sealed class IconBorderColor : ColorBase { }
}
