/*
 * Empty sealed subclass of FontBase. It inherits all of its behavior.
 */
namespace Branorex.Business.Operations.PageBackground.Fonts
{
    public sealed class DefaultFont : FontBase { }
}
