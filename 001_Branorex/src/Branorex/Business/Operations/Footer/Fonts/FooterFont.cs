/*
 * Sealed footer font type that inherits all of its behavior from FontBase unchanged.
 */
namespace Branorex.Business.Operations.Footer.Fonts
{
    public sealed class FooterFont : FontBase
    {
    }
}
