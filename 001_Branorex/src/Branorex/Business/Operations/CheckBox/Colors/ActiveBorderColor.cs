/*
 * A sealed colour setting whose inherited Color string starts as #000000.
 */
namespace Branorex.Business.Operations.CheckBox.Colors
{
    public sealed class ActiveBorderColor : ColorBase { }
}
