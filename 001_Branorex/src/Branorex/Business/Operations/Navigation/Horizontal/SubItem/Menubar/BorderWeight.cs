/*
 * Empty sealed subclass of CSS.BorderWeight. It inherits everything and cannot be subclassed.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.SubItem.Menubar
{
    public sealed class BorderWeight : CSS.BorderWeight { }
}
