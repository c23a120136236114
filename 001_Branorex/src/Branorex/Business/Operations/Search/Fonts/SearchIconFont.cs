/*
 * A sealed FontBase subclass with no members; its behavior is inherited unchanged.
 */
namespace Branorex.Business.Operations.Search.Fonts
{
    public sealed class SearchIconFont : FontBase { }
}
