/*
 * A sealed ColorTransparency subclass that declares no members of its own at all.
 */
namespace Branorex.Business.Operations.Post.Colors.SpriteTab
{
    public sealed class ActiveColorTransparency : ColorTransparency { }
}
