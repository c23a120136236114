/*
 * Sealed footer separator type that inherits everything from ColorTransparency and adds nothing.
 */
namespace Branorex.Business.Operations.Footer
{
    public sealed class SeparatorColorTransparency : ColorTransparency
    {
    }
}
