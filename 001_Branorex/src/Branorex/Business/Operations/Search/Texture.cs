/*
 * Sealed search Texture type that inherits all members from Operations.Texture unchanged.
 */
namespace Branorex.Business.Operations.Search
{
    public sealed class Texture : Operations.Texture { }
}
