/*
 * Declares a sealed Sidebar operation that inherits CSS.SeparatorStyle unchanged.
 */
namespace Branorex.Business.Operations.Sidebar
{
    public sealed class SeparatorStyle : CSS.SeparatorStyle
    {
        public SeparatorStyle()
        {
        }
    }
}
