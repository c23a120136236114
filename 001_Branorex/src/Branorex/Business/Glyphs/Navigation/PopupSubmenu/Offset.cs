/*
 * Holds the four side offsets (top, right, bottom, left) of one popup submenu padding or margin
 * and writes them out as named string entries. The constructor takes its start values from an
 * OffsetPosition. Name chooses between the padding and margin sets, and IsFirstLevel chooses
 * between the first-level and nested set of that kind. Add can then shift all four sides by the
 * same amount before AddSubmenuEntries writes them into a caller's dictionary, so callers adjust
 * first and write last.
 */
namespace Branorex.Business.Glyphs.Navigation.PopupSubmenu
{
    using System.Collections.Generic;

    using Branorex.Patterns;

    public sealed class Offset
    {
        #region Fields

        private string _name;
        private bool _isFirstLevel;

        private int _top;
        private int _left;
        private int _bottom;
        private int _right;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// A name that matches neither "Padding" nor "Margin" assigns nothing, leaving all four
        /// sides at 0. Example: name "Padding" and isFirstLevel true with a VMenuOffsetPosition
        /// give Top 30, Right 30, Bottom 30 and Left 10.
        /// </summary>
        public Offset(string name, OffsetPosition defaultOffset, bool isFirstLevel = false)
        {
            this.Name = name;
            this.IsFirstLevel = isFirstLevel;

            if (this.IsFirstLevel)
            {
                if (this.IsPadding)
                {
                    this.Top = defaultOffset.FirstPaddingTop;
                    this.Right = defaultOffset.FirstPaddingRight;
                    this.Bottom = defaultOffset.FirstPaddingBottom;
                    this.Left = defaultOffset.FirstPaddingLeft;
                    // Returning here skips the margin check, so a padding offset never takes
                    // margin values.
                    return;
                }

                if (this.IsMargin)
                {
                    this.Top = defaultOffset.FirstMarginTop;
                    this.Right = defaultOffset.FirstMarginRight;
                    this.Bottom = defaultOffset.FirstMarginBottom;
                    this.Left = defaultOffset.FirstMarginLeft;
                    return;
                }
            }
            else
            {
                if (this.IsPadding)
                {
                    this.Top = defaultOffset.PaddingTop;
                    this.Right = defaultOffset.PaddingRight;
                    this.Bottom = defaultOffset.PaddingBottom;
                    this.Left = defaultOffset.PaddingLeft;
                    return;
                }

                if (this.IsMargin)
                {
                    this.Top = defaultOffset.MarginTop;
                    this.Right = defaultOffset.MarginRight;
                    this.Bottom = defaultOffset.MarginBottom;
                    this.Left = defaultOffset.MarginLeft;
                }
            }
        }

        #endregion

        #region Properties

        public string Name
        {
            get
            {
                return this._name;
            }

            set
            {
                this._name = value;
            }
        }

        public bool IsMargin
        {
            get
            {
                // Compared through the shared helper; the constructor uses this result to pick the
                // margin values.
                return InvariantCultureCompare.Compare(this.Name, "Margin");
            }
        }

        public bool IsPadding
        {
            get
            {
                return InvariantCultureCompare.Compare(this.Name, "Padding");
            }
        }

        public bool IsFirstLevel
        {
            get
            {
                return this._isFirstLevel;
            }

            set
            {
                this._isFirstLevel = value;
            }
        }

        public int Top
        {
            get
            {
                return this._top;
            }

            set
            {
                this._top = value;
            }
        }

        public int Left
        {
            get
            {
                return this._left;
            }

            set
            {
                this._left = value;
            }
        }

        public int Bottom
        {
            get
            {
                return this._bottom;
            }

            set
            {
                this._bottom = value;
            }
        }

        public int Right
        {
            get
            {
                return this._right;
            }

            set
            {
                this._right = value;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Shifts every side by the same px, which may be negative. For example, Top 30 with Add(5)
        /// becomes 35 and Left 10 becomes 15.
        /// </summary>
        public void Add(int px)
        {
            this.Top += px;
            this.Right += px;
            this.Bottom += px;
            this.Left += px;
        }

        public void AddSubmenuEntries(IDictionary<string, string> collection)
        {
            // Keys take the form [First]Submenu{Name}{Side}. For example, a first-level padding
            // offset from VMenuOffsetPosition writes "FirstSubmenuPaddingTop" = "30", and a nested
            // margin writes "SubmenuMarginLeft" = "-10".
            var prefix = this.IsFirstLevel ? "First" : string.Empty;

            // IDictionary.Add throws if a key already exists, so an Offset with a given name and
            // level can be written to a collection only once.
            collection.Add(prefix + "Submenu" + this.Name + "Top", this.Top.ToString());
            collection.Add(prefix + "Submenu" + this.Name + "Right", this.Right.ToString());
            collection.Add(prefix + "Submenu" + this.Name + "Bottom", this.Bottom.ToString());
            collection.Add(prefix + "Submenu" + this.Name + "Left", this.Left.ToString());
        }

        #endregion
    }
}
