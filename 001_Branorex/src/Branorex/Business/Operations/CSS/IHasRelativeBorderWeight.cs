/*
 * Implementers build a border-weight Operation from the supplied ColorOptions.
 */
using App.Diffing;

namespace Branorex.Business.Operations.CSS
{
    public interface IHasRelativeBorderWeight
    {
        Operation CreateBorderWeightOperation(ColorOptions colorOptions);
    }
}
