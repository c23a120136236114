/*
 * A sealed Operation subclass with no members; everything comes from its base.
 */
namespace Branorex.Business.Operations.Sidebar
{
    public sealed class SeparatorSize : Operation { }
}
