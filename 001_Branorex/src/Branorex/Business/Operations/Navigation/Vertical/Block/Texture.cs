/*
 * Empty sealed subclass of Operations.Texture. It inherits everything.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Block
{
    public sealed class Texture : Operations.Texture { }
}
