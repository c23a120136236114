/*
 * Fixed default offsets for horizontal-menu popup submenus. Each top and left margin is the
 * negative of the matching padding, for example FirstPaddingLeft 30 against FirstMarginLeft -30,
 * while every right and bottom margin is 0.
 */
namespace Branorex.Business.Glyphs.Navigation.PopupSubmenu
{
    public sealed class HMenuOffsetPosition : OffsetPosition
    {
        public HMenuOffsetPosition()
        {
            this.FirstPaddingTop = 10;
            this.FirstPaddingRight = 30;
            this.FirstPaddingBottom = 30;
            this.FirstPaddingLeft = 30;
            this.FirstMarginTop = -10;
            this.FirstMarginRight = 0;
            this.FirstMarginBottom = 0;
            this.FirstMarginLeft = -30;
            this.PaddingTop = 30;
            this.PaddingRight = 30;
            this.PaddingBottom = 30;
            this.PaddingLeft = 10;
            this.MarginTop = -30;
            this.MarginRight = 0;
            this.MarginBottom = 0;
            this.MarginLeft = -10;
        }
    }
}
