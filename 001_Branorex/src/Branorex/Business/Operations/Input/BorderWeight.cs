/*
 * Declares an input BorderWeight that adds no members to the Controls BorderWeight operation.
 */
namespace Branorex.Business.Operations.Input
{
    /// <summary>
    /// The base class is fully qualified because the simple name BorderWeight would resolve to this
    /// class itself.
    /// </summary>
    public sealed class BorderWeight : Branorex.Business.Operations.Controls.BorderWeight
    {
        public BorderWeight()
        {
        }
    }
}
