/*
 * A sealed texture setting that adds no members to Operations.Texture.
 */
namespace Branorex.Business.Operations.Header.Effects.TextureEffect
{
    public sealed class Texture : Operations.Texture { }
}
