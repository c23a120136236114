/*
 * Computes padding, margin and menubar layout values for popup submenus. The constructor builds
 * two padding and margin pairs from an OffsetPosition, one with the flag true for the first*
 * fields and one with false, and widens them when the menubar is visible. AdjustMarginLeft may
 * then shift the second margin. FillLayoutValues and AddMenubarBlock write the results into a
 * template's variables and block list.
 */
using System.Collections.Generic;

namespace Branorex.Business.Glyphs.Navigation.PopupSubmenu
{
    public sealed class Bar
    {
        private Offset firstPadding;
        private Offset firstMargin;
        private Offset padding;
        private Offset margin;
        private int menubarSize;
        private int menubarBorder;
        
        public Bar(int menubarSize, int menubarBorder, OffsetPosition defaultOffset)
        {
            MenubarSize = menubarSize;
            MenubarBorder = menubarBorder;

            this.firstPadding = new Offset("Padding", defaultOffset, true);
            this.firstMargin = new Offset("Margin", defaultOffset, true);
            
            this.padding = new Offset("Padding", defaultOffset, false);
            this.margin = new Offset("Margin", defaultOffset, false);

            // With size 2 and border 1, the total of 3 is added to both paddings, margin.Top drops
            // by 3 and margin.Left rises by 2, which is the size only. firstMargin is left
            // unchanged.
            if (this.HasVisibleMenubar)
            {
                this.firstPadding.Add(MenubarTotalSize);
                this.padding.Add(MenubarTotalSize);

                this.margin.Top -= MenubarTotalSize;
                this.margin.Left += MenubarSize;
            }
        }

        public void AdjustMarginLeft(int width)
        {
            // Shifts only when MenubarSize is negative, or when size and border are both 0. Width
            // 5 with size 0 and border 0 lowers margin.Left by 5, but border 1 leaves it
            // unchanged.
            if (!this.HasVisibleMenubar || (MenubarSize < 1 && MenubarBorder == 0))
            {
                this.margin.Left -= width;
            }            
        }

        public void FillLayoutValues(IDictionary<string, string> values)
        {
            // IDictionary.Add rejects an existing key, so values must not already hold these
            // names.
            values.Add("MenubarSize", this.MenubarSize.ToString());

            this.firstPadding.AddSubmenuEntries(values);
            this.firstMargin.AddSubmenuEntries(values);

            this.padding.AddSubmenuEntries(values);
            this.margin.AddSubmenuEntries(values);


            // Each Menubar entry is a padding side minus MenubarTotalSize: padding.Top 13 with a
            // total of 3 gives MenubarTop "10".
            if (this.HasVisibleMenubar)
            {
                values.Add("FirstMenubarTop", (this.firstPadding.Top - MenubarTotalSize).ToString());
                values.Add("FirstMenubarRight", (this.firstPadding.Right - MenubarTotalSize).ToString());
                values.Add("FirstMenubarBottom", (this.firstPadding.Bottom - MenubarTotalSize).ToString());
                values.Add("FirstMenubarLeft", (this.firstPadding.Left - MenubarTotalSize).ToString());
                values.Add("MenubarTop", (this.padding.Top - MenubarTotalSize).ToString());
                values.Add("MenubarRight", (this.padding.Right - MenubarTotalSize).ToString());
                values.Add("MenubarBottom", (this.padding.Bottom - MenubarTotalSize).ToString());
                values.Add("MenubarLeft", (this.padding.Left - MenubarTotalSize).ToString());
                values.Add("MenubarBorder", this.MenubarBorder.ToString());
            }            
        }

        public void AddMenubarBlock(List<string> blocks)
        {
            // The "Menubar" block is added only when the menubar is hidden.
            if (!this.HasVisibleMenubar)
            {
                blocks.Add("Menubar");
            }
        }

        public int MenubarSize
        {
            get { return this.menubarSize; }
            set { this.menubarSize = value; }
        }

        public int MenubarBorder
        {
            get { return this.menubarBorder; }
            set { this.menubarBorder = value; }
        }

        public int MenubarTotalSize
        {
            get { return this.MenubarSize + this.MenubarBorder; }
        }

        public bool HasVisibleMenubar
        {
            // A size of 0 still counts as visible, and any negative size hides the menubar.
            get { return this.MenubarSize >= 0; }
        }
    }
}
