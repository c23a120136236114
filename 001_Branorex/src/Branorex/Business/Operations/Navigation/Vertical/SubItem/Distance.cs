/*
 * Empty sealed Operation subclass. All of its behavior is inherited.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.SubItem
{
    public sealed class Distance : Operation { }
}
