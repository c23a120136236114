/*
 * A sealed ColorTransparency subclass with an empty body, inheriting all of its behavior.
 */
namespace Branorex.Business.Operations.Post.Colors.Sprite
{
    public sealed class ActiveColorTransparency : ColorTransparency { }
}
