/*
 * Inherits Texture's configurable image name and transparency, which start empty and zero.
 */
namespace Branorex.Business.Operations.Search.Icons
{
    public sealed class Texture : Operations.Texture { }
}
