/*
 * Adapts a delegate to WebKit's DOM listener type: HandleEvent passes each dispatched event to the
 * stored handler, and Dispose clears that handler.
 */
using System;
using WebKitNet;

namespace Branorex.Browser
{
    public sealed class GenericDomEventListener : DomEventListener, IDisposable
    {
        private DomEventHandlerDelegate _handler;

        public GenericDomEventListener(DomEventHandlerDelegate handler)
        {
            _handler = handler;
        }

        public override void HandleEvent(DomEvent e)
        {
            _handler(e);
        }

        public void Dispose()
        {
            _handler = null;
            GC.SuppressFinalize(this);
        }
    }
}
