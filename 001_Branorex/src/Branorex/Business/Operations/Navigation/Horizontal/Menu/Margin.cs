/*
 * Inherits an integer MarginValue, starting at 0 and configured under the name Margin.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.Menu
{
    public sealed class Margin : Operations.Margin { }
}
