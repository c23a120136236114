/*
 * Sealed subclass of Operations.Gradient with an empty body.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Item.Gradients
{
    public sealed class ActiveGradient : Operations.Gradient { }
}
