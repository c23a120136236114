/*
 * Ribbon container that can refresh its vertical scroll bar on request.
 */
using System.Windows.Forms;
using Branorex.Ribbon;

namespace Branorex.Presentation.Controls.RibbonControls
{
    public interface IArtRibbonVScrollBarContainer
    {
        void UpdateScrollBar();
    }
}
