/*
 * A sealed colour setting whose inherited Color string starts as #000000.
 */
namespace Branorex.Business.Operations.Header.Colors
{
    public sealed class HeaderColor : ColorBase { }
}
