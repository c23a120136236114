/*
 * Inherits Operations.Texture unchanged, and is sealed so nothing can derive from it.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.Item.Textures
{
    public sealed class PassiveTexture : Operations.Texture { }
}
