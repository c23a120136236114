/*
 * Sealed CSS.BorderStyle subclass with an empty body.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.SubItem
{
    public sealed class BorderStyle : CSS.BorderStyle { }
}
