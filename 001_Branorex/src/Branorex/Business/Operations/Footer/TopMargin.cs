/*
 * Inherits an integer MarginValue, starting at 0 and configured under the name Margin.
 */
namespace Branorex.Business.Operations.Footer
{
    public sealed class TopMargin : Operations.Margin { }
}
