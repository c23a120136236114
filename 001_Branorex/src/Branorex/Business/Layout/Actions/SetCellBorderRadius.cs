/*
 * Applies a cell's corner radii. Run passes Set to the base Run overload for the layout, then also
 * sets the given item directly when it has no Layout of its own.
 */
using System.Collections.Generic;

namespace Branorex.Business.Layout.Actions
{
    public sealed class SetCellBorderRadius : SetBorderRadiusAction
    {
        public SetCellBorderRadius(Dictionary<string, int?> parameter, bool enable) : 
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
