/*
 * Kinds of list box entries: Label (0), Button, Group or Separator.
 */
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Branorex.Presentation.Controls.RibbonControls;
using Branorex.Properties;
using Branorex.Ribbon;

namespace Branorex.Presentation.Controls
{
    public enum ArtListBoxItemType
    {
        Label, Button, Group, Separator
    }
}
