/*
 * A sealed colour setting whose inherited Color string starts as #000000.
 */
namespace Branorex.Business.Operations.Input.Colors
{
    public sealed class TextColor : ColorBase { }
}
