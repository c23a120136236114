/*
 * Empty sealed subclass of CSS.BorderStyle. All of its behavior is inherited.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Item
{
    public sealed class BorderStyle : CSS.BorderStyle { }
}
