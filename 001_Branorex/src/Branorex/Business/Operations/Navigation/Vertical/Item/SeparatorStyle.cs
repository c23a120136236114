/*
 * Sealed CSS.SeparatorStyle subclass with an empty body.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.Item
{
    public sealed class SeparatorStyle : CSS.SeparatorStyle { }
}
