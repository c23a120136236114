using Branorex.Business.Layout;

namespace Branorex.Presentation.Commands.Content.Layout.Row
{
    public sealed class BorderWeight : BorderWeightBase
    {
        public BorderWeight()
        {
        }

        protected override string GetOptionName()
        {
            return "Content.Layout.Row.BorderWeight";
        }

        protected override LayoutItem BuildLayoutItem()
        {
            // The item is the row that holds the active cell.
            return ToRowItem(base.BuildLayoutItem());
        }
    }
}
