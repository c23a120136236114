/*
 * Adds no members to Operation, and is sealed so nothing can derive from it.
 */
namespace Branorex.Business.Operations.Header.Effects.TextureEffect
{
    public sealed class TextureEffect : Operation { }
}
