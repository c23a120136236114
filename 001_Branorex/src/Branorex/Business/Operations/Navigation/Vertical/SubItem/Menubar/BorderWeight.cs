/*
 * Empty sealed BorderBase subclass giving this border weight its own type.
 */
namespace Branorex.Business.Operations.Navigation.Vertical.SubItem.Menubar
{
    public sealed class BorderWeight : BorderBase
    {
        public BorderWeight()
        {
        }
    }
}
