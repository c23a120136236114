/*
 * A plain container of sixteen integer defaults from which Offset seeds its four sides: padding
 * and margin values, each for first-level and for nested popup submenus. Every property is a
 * direct field wrapper with no validation, and every value starts at 0 until set. The class is not
 * sealed, so subclasses such as VMenuOffsetPosition can fill in the values in their constructors.
 * Offset only reads these values, and only in its constructor, so later changes here do not reach
 * Offset instances already built.
 */
namespace Branorex.Business.Glyphs.Navigation.PopupSubmenu
{
    public class OffsetPosition
    {
        #region Fields

        /// <summary>
        /// Padding read by Offset when IsFirstLevel is true and Name is "Padding".
        /// </summary>
        private int _firstPaddingTop;
        private int _firstPaddingRight;
        private int _firstPaddingBottom;
        private int _firstPaddingLeft;

        /// <summary>
        /// Margin read by Offset when IsFirstLevel is true and Name is "Margin"; values may be
        /// negative.
        /// </summary>
        private int _firstMarginTop;
        private int _firstMarginRight;
        private int _firstMarginBottom;
        private int _firstMarginLeft;

        /// <summary>
        /// Padding read by Offset for nested levels, when IsFirstLevel is false.
        /// </summary>
        private int _paddingTop;
        private int _paddingRight;
        private int _paddingBottom;
        private int _paddingLeft;

        /// <summary>
        /// Margin read by Offset for nested levels, when IsFirstLevel is false.
        /// </summary>
        private int _marginTop;
        private int _marginRight;
        private int _marginBottom;
        private int _marginLeft;

        #endregion

        #region Properties

        /// <summary>
        /// The properties follow the top, right, bottom, left order used by Offset's constructor
        /// and by the keys AddSubmenuEntries writes.
        /// </summary>
        public int FirstPaddingTop
        {
            get
            {
                return this._firstPaddingTop;
            }

            set
            {
                this._firstPaddingTop = value;
            }
        }

        public int FirstPaddingRight
        {
            get
            {
                return this._firstPaddingRight;
            }

            set
            {
                this._firstPaddingRight = value;
            }
        }

        public int FirstPaddingBottom
        {
            get
            {
                return this._firstPaddingBottom;
            }

            set
            {
                this._firstPaddingBottom = value;
            }
        }

        public int FirstPaddingLeft
        {
            get
            {
                return this._firstPaddingLeft;
            }

            set
            {
                this._firstPaddingLeft = value;
            }
        }

        /// <summary>
        /// A negative value here becomes a negative FirstSubmenuMargin entry once Offset writes it
        /// out.
        /// </summary>
        public int FirstMarginTop
        {
            get
            {
                return this._firstMarginTop;
            }

            set
            {
                this._firstMarginTop = value;
            }
        }

        public int FirstMarginRight
        {
            get
            {
                return this._firstMarginRight;
            }

            set
            {
                this._firstMarginRight = value;
            }
        }

        public int FirstMarginBottom
        {
            get
            {
                return this._firstMarginBottom;
            }

            set
            {
                this._firstMarginBottom = value;
            }
        }

        public int FirstMarginLeft
        {
            get
            {
                return this._firstMarginLeft;
            }

            set
            {
                this._firstMarginLeft = value;
            }
        }

        /// <summary>
        /// Nested-level padding; Offset writes these under keys without the "First" prefix, such as
        /// "SubmenuPaddingTop".
        /// </summary>
        public int PaddingTop
        {
            get
            {
                return this._paddingTop;
            }

            set
            {
                this._paddingTop = value;
            }
        }

        public int PaddingRight
        {
            get
            {
                return this._paddingRight;
            }

            set
            {
                this._paddingRight = value;
            }
        }

        public int PaddingBottom
        {
            get
            {
                return this._paddingBottom;
            }

            set
            {
                this._paddingBottom = value;
            }
        }

        public int PaddingLeft
        {
            get
            {
                return this._paddingLeft;
            }

            set
            {
                this._paddingLeft = value;
            }
        }

        /// <summary>
        /// Nested-level margin, written under "SubmenuMargin" keys; values left unset are written
        /// as "0".
        /// </summary>
        public int MarginTop
        {
            get
            {
                return this._marginTop;
            }

            set
            {
                this._marginTop = value;
            }
        }

        public int MarginRight
        {
            get
            {
                return this._marginRight;
            }

            set
            {
                this._marginRight = value;
            }
        }

        public int MarginBottom
        {
            get
            {
                return this._marginBottom;
            }

            set
            {
                this._marginBottom = value;
            }
        }

        public int MarginLeft
        {
            get
            {
                return this._marginLeft;
            }

            set
            {
                this._marginLeft = value;
            }
        }

        #endregion
    }
}
