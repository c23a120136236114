/*
 * Row form of the background transparency command: it overrides the option key and routes the
 * base-built item through ToRowLayoutItem.
 */
using Branorex.Business.Layout;

namespace Branorex.Presentation.Commands.Content.Layout.Row
{
    internal sealed class BackgroundTransparency : BackgroundTransparencyBase
    {
        public BackgroundTransparency()
        {
        }

        protected override string GetOptionName()
        {
            return "Content.Layout.Row.BackgroundTransparency";
        }

        protected override LayoutItem BuildLayoutItemWithTransparency()
        {
            // The base implementation builds the item before the row step receives it.
            return ToRowLayoutItem(base.BuildLayoutItemWithTransparency());
        }
    }
}
