/*
 * Adds no members to IconBase; its configurable icon name starts as an empty string.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class SpriteTabIcon : Operations.Post.Icons.IconBase { }
}
