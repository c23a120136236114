/*
 * Sealed subclass of Operation that adds nothing to it.
 */
namespace Branorex.Business.Operations
{
    public sealed class PageLayout : Operation { }
}
