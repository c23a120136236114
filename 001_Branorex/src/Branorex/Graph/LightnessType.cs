/*
 * Lightness interpretation: Relative (0 and the default) or Absolute.
 */
namespace Branorex.Graph
{
    public enum LightnessType
    {
        Relative, Absolute
    }
}
