/*
 * Horizontal menu item schemes: classic, tabs or buttons. Classic is the default.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.Item
{
    public enum SchemeType
    {
        Classic,
        Tabs,
        Buttons
    }
}
