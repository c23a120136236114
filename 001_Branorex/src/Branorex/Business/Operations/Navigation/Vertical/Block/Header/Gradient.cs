/*
 * Sealed subclass of Operations.Gradient that adds nothing to it.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Block.Header
{
    public sealed class Gradient : Operations.Gradient { }
}
