/*
 * Inherits the single configurable icon name from IconBase, reset to empty on initialization.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class Slider3Icon : Operations.Post.Icons.IconBase { }
}
