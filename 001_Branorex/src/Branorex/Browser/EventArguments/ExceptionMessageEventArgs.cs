/*
 * Adds a HasHandler flag to a console message and passes every other field straight to the base
 * constructor.
 */
namespace Branorex.Browser.EventArguments
{
    public sealed class ExceptionMessageEventArgs : ConsoleMessageEventArgs
    {
        public ExceptionMessageEventArgs(string message, uint lineNumber, string url, MessageType type, bool hasHandler)
            : base(message, lineNumber, url, type)
        {
            HasHandler = hasHandler;
        }

        public bool HasHandler { get; private set; }
    }

}
