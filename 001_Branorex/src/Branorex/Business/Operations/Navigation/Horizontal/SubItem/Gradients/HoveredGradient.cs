/*
 * Inherits Operations.Gradient unchanged: #FFFFFF to #000000 at angle 90 by default.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.SubItem.Gradients
{
    public sealed class HoveredGradient : Operations.Gradient { }
}
