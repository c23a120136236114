/*
 * Holds one browser console message as read-only values: its text, source URL, line number and
 * message type, all set by the constructor.
 */
using System;

namespace Branorex.Browser.EventArguments
{
    public class ConsoleMessageEventArgs : EventArgs
    {

        public ConsoleMessageEventArgs(string message, uint lineNumber, string url, MessageType type)
        {
            Message = message;
            LineNumber = lineNumber;
            Url = url;
            Type = type;
        }


        public string Message { get; private set; }

        /// <summary>
        /// This is unsigned, so it can never be negative.
        /// </summary>
        public uint LineNumber { get; private set; }

        public string Url { get; private set; }

        public MessageType Type { get; private set; }


    }
}
