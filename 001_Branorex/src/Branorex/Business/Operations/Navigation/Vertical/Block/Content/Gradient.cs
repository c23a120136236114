/*
 * Empty sealed subclass of Operations.Gradient. Its behavior is entirely inherited.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Block.Content
{
    public sealed class Gradient : Operations.Gradient { }
}
