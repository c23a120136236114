/*
 * Close button behavior: Collapse (0 and the default) or Close.
 */
using System.Drawing.Drawing2D;
using Branorex.Graph;

namespace Branorex.Presentation.Controls
{
    public enum CloseButtonType
    {
        Collapse,
        Close
    }
}
