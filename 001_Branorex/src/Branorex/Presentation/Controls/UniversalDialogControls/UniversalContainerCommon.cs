#region Imports

using System.Windows.Forms;
using Branorex.Presentation.Dialogs;

#endregion

namespace Branorex.Presentation.Controls.UniversalDialogControls
{
    /// <summary>
    /// Common implementation of objects container.
    /// </summary>
    public sealed class UniversalContainerCommon
    {
        /// <summary>
        /// No setter checks for null, so every member may still be null when read; callers check
        /// before use.
        /// </summary>
        private TableLayoutPanel layoutPanel;

        /// <summary>
        /// Replacing any property swaps the reference only; the old control is neither detached nor
        /// disposed here.
        /// </summary>
        private UDCategoriesSwitcher categories;

        private TabControl tabsView;

        /// <summary>
        /// Stored as given and never invoked here; the owner decides when the data source is
        /// requested.
        /// </summary>
        private GetDataSourceDelegate getDataSource;

        /// <summary>
        /// Held only for the owner to call when the options view mode changes; this class raises
        /// nothing itself.
        /// </summary>
        private SetOptionsViewModeDelegate switchOptionsViewMode;

        /// <summary>
        /// Gets or sets the layout panel.
        /// </summary>
        public TableLayoutPanel LayoutPanel
        {
            get
            {
                return layoutPanel;
            }
            set
            {
                layoutPanel = value;
            }
        }

        /// <summary>
        /// Gets or sets the category panel.
        /// </summary>
        public UDCategoriesSwitcher Categories
        {
            get
            {
                return categories;
            }
            set
            {
                categories = value;
            }
        }

        /// <summary>
        /// Gets or sets the tabs view.
        /// </summary>
        public TabControl TabsView
        {
            get
            {
                return tabsView;
            }
            set
            {
                tabsView = value;
            }
        }

        /// <summary>
        /// Gets or sets the callback function returning data source.
        /// </summary>
        public GetDataSourceDelegate GetDataSource
        {
            get
            {
                return getDataSource;
            }
            set
            {
                getDataSource = value;
            }
        }

        /// <summary>
        /// Gets or sets the callback function handling options view changed event.
        /// </summary>
        public SetOptionsViewModeDelegate SwitchOptionsViewMode
        {
            get
            {
                return switchOptionsViewMode;
            }
            set
            {
                switchOptionsViewMode = value;
            }
        }
    }
}
