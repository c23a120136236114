/*
 * Row form of the background texture command: it overrides the option key and hands the textured
 * item built by the base class to ToRowLayoutItem.
 */
using Branorex.Business.Layout;

namespace Branorex.Presentation.Commands.Content.Layout.Row
{
    internal sealed class BackgroundTexture : BackgroundTextureBase
    {
        public BackgroundTexture()
        {
        }

        protected override string GetOptionName()
        {
            // The dotted key sits under Content.Layout.Row, like the other row commands.
            return "Content.Layout.Row.BackgroundTexture";
        }

        protected override LayoutItem BuildLayoutItemWithTexture()
        {
            return ToRowLayoutItem(base.BuildLayoutItemWithTexture());
        }
    }
}
