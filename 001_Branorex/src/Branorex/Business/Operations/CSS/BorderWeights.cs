/*
 * Shared border width, saved as class "CSS.BorderWeights", with Weight reset to 0.
 */
namespace Branorex.Business.Operations.CSS
{
    public sealed class BorderWeights : CSS.BorderWeight { }
}
