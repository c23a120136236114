/*
 * Image fitting modes. None is 0, so an unset value reads as None.
 */
namespace Branorex.Graph
{
    public enum FitTypes
    {
        None,
        Fit,
        Stretch,
        Horizontally,
        Vertically,
        Unproportional
    }
}
