/*
 * Event data holding a placeholder's Data and Offset strings, both fixed by the constructor, and a
 * Segment that any holder of the args may set through its public setter.
 */
using System;

using Branorex.Business.Document.Style;
using Branorex.Business.Document.Template;

namespace Branorex.Business.Document.GeneralView
{
    public sealed class ViewUtilityTemplateProcessorPlaceholderEventArgs : EventArgs
    {
        public ViewUtilityTemplateProcessorPlaceholderEventArgs(string data, string offset)
        {
            Data = data;
            Offset = offset;
        }

        public string Data { get; private set; }
        public string Offset { get; private set; }

        public Segment Segment { get; set; }
    }
}
