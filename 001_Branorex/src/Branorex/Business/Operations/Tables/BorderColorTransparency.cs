/*
 * Declares a sealed Tables operation that reuses ColorTransparency without adding members.
 */
namespace Branorex.Business.Operations.Tables
{
    public sealed class BorderColorTransparency : ColorTransparency
    {
        public BorderColorTransparency()
        {
        }
    }
}
