/*
 * Carries one string to the text and block events: the text run for TextHandler, or the block name
 * for both block events.
 */
using System;

namespace Branorex.Business.Glyphs
{
    public sealed class TemplateProcessorEventArgs : EventArgs
    {
        private readonly string data;

        public TemplateProcessorEventArgs(string data)
        {
            this.data = data;
        }

        public string Data
        {
            get
            {
                return data;
            }
        }
    }
}
