/*
 * Adds no members to Operations.Gradient, so it starts white to black at 90.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.Item.Gradients
{
    public sealed class PassiveGradient : Operations.Gradient { }
}
