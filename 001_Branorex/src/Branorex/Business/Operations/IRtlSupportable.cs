/*
 * Implementers return a direction value string for the given ColorOptions.
 */
using App.Diffing;

namespace Branorex.Business.Operations
{
    public interface IRtlSupportable
    {
        string GetDirectionValue(ColorOptions customCssOptions);
    }
}
