/*
 * A sealed Operations.Texture subtype with no members of its own.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.Item.Textures
{
    public sealed class HoveredTexture : Operations.Texture { }
}
