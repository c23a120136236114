using Branorex.Business.Layout;

namespace Branorex.Business.Content.Theme
{
    /// <summary>
    /// Content of a theme panel: its layout.
    /// </summary>
    public abstract class PanelContent : ContentItemAbstract
    {
        public ILayout Layout { get; set; }

        /// <summary>
        /// Sets the panel's layout for the theme settings and returns it; with reset the layout
        /// is dropped first.
        /// </summary>
        public virtual ILayout SetLayout(bool reset, ThemeSettings settings)
        {
            if (reset)
            {
                Layout = null;
            }
            return Layout;
        }
    }
}
