/*
 * Empty sealed ColorTransparency subclass. Its behavior is entirely inherited.
 */
namespace Branorex.Business.Operations.Post.Colors.Navigator
{
    public sealed class PassiveColorTransparency : ColorTransparency { }
}
