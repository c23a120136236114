/*
 * Declares a text block Padding that adds no members to the general Padding operation.
 */
namespace Branorex.Business.Operations.Header.TextBlock
{
    /// <summary>
    /// The base class is fully qualified because the simple name Padding would resolve to this
    /// class itself.
    /// </summary>
    public sealed class Padding : Branorex.Business.Operations.Padding
    {
        public Padding()
        {
        }
    }
}
