/*
 * Sealed footer background color type that inherits all of its behavior from ColorBase.
 */
namespace Branorex.Business.Operations.Footer.Colors
{
    public sealed class BackgroundColor : ColorBase
    {
    }
}
