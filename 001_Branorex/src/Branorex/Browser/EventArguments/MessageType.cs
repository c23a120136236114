/*
 * Lists the kinds a browser message can have: Warning, Error or Exception.
 */
using System;

namespace Branorex.Browser.EventArguments
{
    public enum MessageType
    {
        Warning,
        Error,
        Exception
    }
}
