/*
 * Sealed CSS.BorderWeight subclass with an empty body. Everything comes from the base.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Block.Header
{
    public sealed class BorderWeight : CSS.BorderWeight { }
}
