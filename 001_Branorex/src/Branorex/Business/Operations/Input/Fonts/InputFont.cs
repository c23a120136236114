/*
 * Declares a sealed FontBase subclass that adds no members and inherits everything from its base.
 */
namespace Branorex.Business.Operations.Input.Fonts
{
    public sealed class InputFont : FontBase
    {
    }
}
