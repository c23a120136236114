/*
 * Inherits the configurable icon name from IconBase, reset to empty on initialization.
 */
namespace Branorex.Business.Operations.Post.Icons
{
    public sealed class DateIcon : Operations.Post.Icons.IconBase { }
}
