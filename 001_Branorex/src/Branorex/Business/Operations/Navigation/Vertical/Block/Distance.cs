/*
 * Empty sealed Operation subclass. It inherits all of its behavior.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Block
{
    public sealed class Distance : Operation { }
}
