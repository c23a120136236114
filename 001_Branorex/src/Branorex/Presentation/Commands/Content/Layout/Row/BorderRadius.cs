using Branorex.Business.Layout;

namespace Branorex.Presentation.Commands.Content.Layout.Row
{
    public sealed class BorderRadius : BorderRadiusBase
    {
        public BorderRadius()
        {
        }

        protected override string GetOptionName()
        {
            return "Content.Layout.Row.BorderRadius";
        }

        protected override LayoutItem BuildLayoutItem()
        {
            // The item is the row that holds the active cell.
            return ToRowItem(base.BuildLayoutItem());
        }
    }
}
