/*
 * Holds one grid cell's bounds, its row and column position, selection, expansion and visibility
 * flags, and an optional list of child items.
 */
using System.Collections.Generic;
using System.Drawing;
using Branorex.Presentation.Controls.RibbonControls;

namespace Branorex.Presentation.Controls
{
    public sealed class GridItem
    {
        public GridItem()
        {
            // Row and column start at -1, so a new item has no valid grid position until both are
            // assigned.
            this.RowIndex = -1;
            this.ColumnIndex = -1;
            this.Bounds = Rectangle.Empty;
            this.IsSelected = false;
        }

        public Rectangle Bounds;
        public int RowIndex;

        public int ColumnIndex;
        public bool IsExpanded;
        public bool IsSelected;
        public bool IsVisible;
        /// <summary>
        /// The constructor does not create this list, so it is null until assigned.
        /// </summary>
        public List<GridItem> Children;
    }
}
