/*
 * Sealed Operations.Texture subclass with an empty body.
 */
namespace Branorex.Business.Operations.PageBackground
{
    public sealed class Texture : Operations.Texture { }
}
