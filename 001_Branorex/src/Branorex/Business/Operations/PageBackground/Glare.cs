/*
 * Sealed Operation subclass that declares no members of its own.
 */
namespace Branorex.Business.Operations.PageBackground
{
    public sealed class Glare : Operation { }
}
