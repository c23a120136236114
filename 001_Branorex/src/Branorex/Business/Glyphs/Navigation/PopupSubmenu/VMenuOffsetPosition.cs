/*
 * Supplies the vertical-menu popup submenu defaults that Offset reads, with identical values for
 * first-level and nested submenus.
 */
namespace Branorex.Business.Glyphs.Navigation.PopupSubmenu
{
    public sealed class VMenuOffsetPosition : OffsetPosition
    {
        #region Constructors and Destructors

        /// <summary>
        /// The top and left margins are the negatives of the matching paddings (30 and 10); the
        /// right and bottom margins stay 0.
        /// </summary>
        public VMenuOffsetPosition()
        {
            this.FirstPaddingTop = 30;
            this.FirstPaddingRight = 30;
            this.FirstPaddingBottom = 30;
            this.FirstPaddingLeft = 10;

            this.FirstMarginTop = -30;
            this.FirstMarginRight = 0;
            this.FirstMarginBottom = 0;
            this.FirstMarginLeft = -10;

            this.PaddingTop = 30;
            this.PaddingRight = 30;
            this.PaddingBottom = 30;
            this.PaddingLeft = 10;

            this.MarginTop = -30;
            this.MarginRight = 0;
            this.MarginBottom = 0;
            this.MarginLeft = -10;
        }

        #endregion
    }
}
