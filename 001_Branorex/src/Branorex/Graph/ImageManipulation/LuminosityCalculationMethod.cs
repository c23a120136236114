/*
 * Luminosity calculation choice: Min (0 and the default) or Max.
 */
namespace Branorex.Graph.ImageManipulation
{
    public enum LuminosityCalculationMethod
    {
        Min,
        Max
    }
}
