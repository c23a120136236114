/*
 * Row-level margin option: ToRowItem lifts the active layout item to the row that holds it, and
 * each change is applied through a SetMarginAction.
 */
using System.Collections.Generic;
using Branorex.Business.Layout;
using Branorex.Business.Layout.Actions;

namespace Branorex.Presentation.Commands.Content.Layout.Row
{
    public sealed class Margin : IndentBase
    {
        public Margin()
        {
        }

        protected override string GetOptionName()
        {
            return "Content.Layout.Row.Margin";
        }

        protected override LayoutItem BuildLayoutItem()
        {
            return ToRowItem(base.BuildLayoutItem());
        }

        protected override AbstractAction CreateAction(LayoutItem item, Dictionary<string, int?> parameters, bool enable)
        {
            // The action gets only the parameters and the enable flag; the item argument is not
            // passed to it.
            return new SetMarginAction(parameters, enable);
        }
    }
}
