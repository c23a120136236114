/*
 * Sealed search font type that inherits all of its behavior from FontBase.
 */
namespace Branorex.Business.Operations.Search.Fonts
{
    public sealed class SearchFont : FontBase { }
}
