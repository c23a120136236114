/*
 * A sealed texture setting that adds no members to Operations.Texture.
 */
namespace Branorex.Business.Operations.Footer
{
    public sealed class Texture : Operations.Texture { }
}
