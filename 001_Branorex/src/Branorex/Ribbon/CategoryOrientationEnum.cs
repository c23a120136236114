/*
 * Ribbon category orientation: Vertical (0 and the default) or Horizontal.
 */
namespace Branorex.Ribbon
{
    public enum CategoryOrientationEnum
    {
        Vertical, Horizontal
    }
}
