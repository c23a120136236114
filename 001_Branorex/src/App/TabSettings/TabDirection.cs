/*
 * Tab orientation: Horizontal (0) or Vertical (1).
 */
namespace App.TabSettings
{
    internal enum TabDirection
    {
        Horizontal,
        Vertical
    }
}
