/*
 * Declares the input BackgroundColor as a sealed ColorBase that adds no members of its own.
 */
namespace Branorex.Business.Operations.Input.Colors
{
    public sealed class BackgroundColor : ColorBase
    {
        public BackgroundColor()
        {
        }
    }
}
