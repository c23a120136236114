/*
 * How a menu item is colored: an explicit color, automatic, none, or unsaved.
 */
namespace Branorex.Business.Operations.Navigation.Horizontal.Item
{
    public enum ColoringType
    {
        Color,
        Auto,
        None,
        Unsaved
    }
}
