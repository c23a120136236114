/*
 * Row form of the border colour command, which is public while the other row commands are
 * internal; it sets the option key and passes the built item to ToRowItem.
 */
using Branorex.Business.Layout;

namespace Branorex.Presentation.Commands.Content.Layout.Row
{
    public sealed class BorderColor : BorderColorBase
    {
        public BorderColor()
        {
        }

        protected override string GetOptionName()
        {
            return "Content.Layout.Row.BorderColor";
        }

        protected override LayoutItem BuildLayoutItemWithBorderColor()
        {
            return ToRowItem(base.BuildLayoutItemWithBorderColor());
        }
    }
}
