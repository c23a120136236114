/*
 * Sealed search icon type that inherits all members from Post.Icons.IconBase.
 */
namespace Branorex.Business.Operations.Search.Icons
{
    public sealed class SearchIcon : Post.Icons.IconBase { }
}
