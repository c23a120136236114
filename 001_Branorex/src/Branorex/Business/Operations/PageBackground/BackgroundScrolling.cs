/*
 * Sealed Operation subclass with an empty body, so it behaves exactly like Operation.
 */
namespace Branorex.Business.Operations.PageBackground
{
    public sealed class BackgroundScrolling : Operation { }
}
