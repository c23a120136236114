/*
 * Sealed footer list font type that inherits all behavior from FontBase unchanged.
 */
namespace Branorex.Business.Operations.Footer.Fonts
{
    public sealed class FooterListFont : FontBase
    {
    }
}
