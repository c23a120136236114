/*
 * Preview column with settable visibility, collapse state and width, and a VisibilityChanged
 * event.
 */
using System;

namespace Branorex.Presentation.Controls.SplitControls
{
    public interface IPreviewColumn
    {
        bool Visible { get; set; }
        bool Collapsed { get; set; }
        int Width { get; set; }
        event EventHandler<VisibilityChangedEventArgs> VisibilityChanged;
    }

}
