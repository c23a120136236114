/*
 * Empty sealed subclass of Operations.Texture. It cannot be derived from.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Item.Textures
{
    public sealed class PassiveTexture : Operations.Texture { }
}
