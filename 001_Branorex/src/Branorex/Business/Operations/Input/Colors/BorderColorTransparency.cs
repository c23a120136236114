/*
 * Declares a sealed, member-less subclass of ColorTransparency, inheriting all behaviour
 * unchanged.
 */
namespace Branorex.Business.Operations.Input.Colors
{
    public sealed class BorderColorTransparency : ColorTransparency
    {
    }
}
