/*
 * A sealed texture setting that adds no members to Operations.Texture.
 */
namespace Branorex.Business.Operations.ContentLayout
{
    public sealed class Texture : Operations.Texture { }
}
