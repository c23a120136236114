/*
 * Adds no members to IconBase; the configurable icon name starts as an empty string.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class Slider1Icon : Operations.Post.Icons.IconBase { }
}
