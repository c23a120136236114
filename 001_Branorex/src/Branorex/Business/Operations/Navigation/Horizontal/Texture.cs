/*
 * Empty sealed subclass of Operations.Texture. It inherits all of its behavior.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal
{
    public sealed class Texture : Operations.Texture { }
}
