/*
 * Three-column split container. The left and central columns are any Control, while the right
 * column is an ArtPreviewPanel. Each column has an existence flag, and the container also offers
 * its splitters, a lookup of columns by type, and a control's bounds.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Branorex.Presentation.Controls.SplitControls
{
    public interface IArtSplitContainer
    {
        Control LeftColumn { get; set; }

        Control CentralColumn { get; set; }

        ArtPreviewPanel RightColumn { get; set; }

        bool IsLeftColumnExists { get; }

        bool IsCentralColumnExists { get; }

        bool IsRightColumnExists { get; }

        ArtSplitter LeftSeparator { get; }

        ArtSplitter RightSeparator { get; }
    
        ArtSplitter[] Separators { get; }

        T[] GetColumnsOfType<T>() where T : Control;

        Rectangle? GetControlBounds(Control control);
    }
}
