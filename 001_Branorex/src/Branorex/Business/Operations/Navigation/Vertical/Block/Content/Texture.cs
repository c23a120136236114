/*
 * Sealed subclass of Operations.Texture that adds no members and allows no subclasses.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Block.Content
{
    public sealed class Texture : Operations.Texture { }
}
