/*
 * A sealed colour setting whose inherited Color string starts as #000000.
 */
namespace Branorex.Business.Operations.Header.Object.Colors
{
    public sealed class ObjectColor : ColorBase { }
}
