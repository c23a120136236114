/*
 * Declares the callback signature that receives a WebKitNet DomEvent directly, with no sender.
 */
using WebKitNet;

namespace Branorex.Browser
{
    public delegate void DomEventHandlerDelegate(DomEvent e);
}
