/*
 * Immutable event data holding two strings, an offset and a data value, set once in the
 * constructor and exposed through read-only properties without checks.
 */
using System;

namespace Branorex.Business.Glyphs
{
    public sealed class TemplateProcessorPlaceholderEventArgs : EventArgs
    {
        private readonly string offset;
        private readonly string data;

        public TemplateProcessorPlaceholderEventArgs(string offset, string data)
        {
            this.offset = offset;
            this.data = data;
        }

        public string Offset
        {
            get { return this.offset; }
        }

        public string Data
        {
            get { return this.data; }
        }
    }
}
