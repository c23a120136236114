using Branorex.Business.Layout;

namespace Branorex.Presentation.Commands.Content.Layout.Row
{
    public sealed class BorderStyle : BorderStyleBase
    {
        public BorderStyle()
        {
        }

        protected override string GetOptionName()
        {
            return "Content.Layout.Row.BorderStyle";
        }

        protected override LayoutItem BuildLayoutItem()
        {
            // The item is the row that holds the active cell.
            return ToRowItem(base.BuildLayoutItem());
        }
    }
}
