/*
 * Scaling choice between Fit (0) and Fill (1).
 */
namespace App.EnumDefinitions
{
    internal enum ScaleMode
    {
        Fit,
        Fill
    }
}
