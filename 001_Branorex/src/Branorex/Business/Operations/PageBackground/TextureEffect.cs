/*
 * Empty sealed Operation subclass. It has no overrides or fields.
 */
namespace Branorex.Business.Operations.PageBackground
{
    public sealed class TextureEffect : Operation { }
}
