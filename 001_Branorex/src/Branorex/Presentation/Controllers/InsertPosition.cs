/*
 * Where to insert relative to a target: at the end, before it, after it, or in place of it.
 */
using System.Windows.Forms;
using Branorex.Presentation.Commands.Content;
using Branorex.Presentation.Controllers.Editor;

namespace Branorex.Presentation.Controllers
{
    public enum InsertPosition
    {
        AtEnd,
        Before,
        After,
        Replace,
    }
}
