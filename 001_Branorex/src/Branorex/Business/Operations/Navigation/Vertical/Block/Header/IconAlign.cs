/*
 * Sealed Operation subclass with no members, so it behaves exactly like Operation.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Block.Header
{
    public sealed class IconAlign : Operation { }
}
