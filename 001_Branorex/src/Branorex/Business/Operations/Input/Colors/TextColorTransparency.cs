/*
 * Declares a sealed subclass of ColorTransparency that adds nothing and only gives it a distinct
 * type.
 */
namespace Branorex.Business.Operations.Input.Colors
{
    public sealed class TextColorTransparency : ColorTransparency
    {
    }
}
