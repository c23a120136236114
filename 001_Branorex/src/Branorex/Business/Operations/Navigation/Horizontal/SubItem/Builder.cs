/*
 * Declares an empty sealed Operation subtype, so every member comes from Operation.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.SubItem
{
    public sealed class Builder : Operation { }
}
