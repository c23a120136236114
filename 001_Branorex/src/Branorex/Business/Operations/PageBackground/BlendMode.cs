/*
 * Empty sealed subclass of Operation. It has no members of its own.
 */
namespace Branorex.Business.Operations.PageBackground
{
    public sealed class BlendMode : Operation { }
}
