/*
 * Sets a cell's background color. Run passes Set to the base Run overload for the layout, then
 * also applies Set directly to the given item when that item has no Layout of its own.
 */
using Branorex.Business.Layout.Actions.Parameters;

namespace Branorex.Business.Layout.Actions
{
    public sealed class SetCellBackgroundColor : SetBackgroundColorAction
    {
        public SetCellBackgroundColor(ColorParameter parameter, bool enable) :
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
