/*
 * Sets a cell's background transparency. Run passes the inherited Set to the base overload for the
 * layout, then also applies it to the given item when that item has no Layout.
 */
namespace Branorex.Business.Layout.Actions
{
    public sealed class SetCellBackgroundTransparency : SetBackgroundTransparencyAction
    {
        public SetCellBackgroundTransparency(byte? parameter, bool enable) :
            base(parameter, enable)
        {
        }

        protected override void Run(ILayout layout, LayoutItem layoutItem)
        {
            Run(layout, this.Set);            
            if ((layoutItem != null) && (layoutItem.Layout == null))
            {
                Set(layoutItem);
            }
        }
    }
}
