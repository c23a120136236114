/*
 * Empty sealed Operation subclass. All of its behavior is inherited.
 */
namespace Branorex.Business.Operations
{
    public sealed class Paints : Operation { }
}
