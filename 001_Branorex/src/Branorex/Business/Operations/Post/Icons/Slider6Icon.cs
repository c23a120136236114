/*
 * Holds only IconBase's configurable icon name, set to empty when attributes initialize.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class Slider6Icon : Operations.Post.Icons.IconBase { }
}
