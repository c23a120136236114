/*
 * Sealed Operation subclass that adds nothing. It is separate from the item and block IconAlign
 * types.
 */
namespace Branorex.Business.Operations.Navigation.Vertical
{
    public sealed class IconAlign : Operation { }
}
