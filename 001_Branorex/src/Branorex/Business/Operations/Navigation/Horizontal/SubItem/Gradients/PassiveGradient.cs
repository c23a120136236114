/*
 * A sealed gradient setting whose colours default to #FFFFFF and #000000, angle 90.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.SubItem.Gradients
{
    public sealed class PassiveGradient : Operations.Gradient { }
}
