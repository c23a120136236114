/*
 * Row form of the background colour command: it supplies the row option key and post-processes the
 * item the base class builds.
 */
using Branorex.Business.Layout;

namespace Branorex.Presentation.Commands.Content.Layout.Row
{
    internal sealed class BackgroundColor : BackgroundColorBase
    {
        public BackgroundColor()
        {
        }

        protected override string GetOptionName()
        {
            return "Content.Layout.Row.BackgroundColor";
        }

        protected override LayoutItem BuildLayoutItemWithColor()
        {
            // The base result goes through ToRowItem before it is returned.
            return ToRowItem(base.BuildLayoutItemWithColor());
        }
    }
}
