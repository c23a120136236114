/*
 * Declares a contract for handling a context-menu window message passed as a Message.
 */
using System.Windows.Forms;

namespace Branorex.Browser
{
    public interface IContextMenuHelper
    {
        void ProcessContextMenu(Message msg);
    }
}
