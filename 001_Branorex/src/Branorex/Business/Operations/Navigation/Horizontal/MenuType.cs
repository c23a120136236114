/*
 * Horizontal menu shapes: whole, tabbed or separated. Whole is 0.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal
{
    public enum MenuType
    {
        Whole,
        Tabbed,
        Separated
    }
}
