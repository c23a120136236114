/*
 * A colour setting that adds no members, so Color starts at #000000.
 */
namespace Branorex.Business.Operations.CheckBox.Colors
{
    public sealed class PassiveBorderColor : ColorBase { }
}
