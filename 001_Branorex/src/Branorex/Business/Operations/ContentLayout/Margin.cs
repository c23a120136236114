/*
 * Inherits an integer MarginValue, starting at 0 and configured under the name Margin.
 */
namespace Branorex.Business.Operations.ContentLayout
{
    public sealed class Margin : Operations.Margin { }
}
