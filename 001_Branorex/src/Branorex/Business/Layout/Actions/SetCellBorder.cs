/*
 * Applies a cell's border parameters. Run passes Set to the base Run overload for the layout, then
 * sets the given item directly when the item is non-null and has no Layout of its own.
 */
using System.Collections.Generic;
using Branorex.Business.Layout.Actions.Parameters;

namespace Branorex.Business.Layout.Actions
{
    public sealed class SetCellBorder : SetBorderAction
    {
        public SetCellBorder(Dictionary<string, BorderParameter> parameters, bool enable) : 
            base(parameters, enable)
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
