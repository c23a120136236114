/*
 * Tells ParentGlyphChanged handlers which parent the glyph had before the change; PreviousParent
 * is null when it had none.
 */
using System;
using Branorex.Business.Document.Style;

namespace Branorex.Business.Document
{
    public sealed class ParentGlyphChangedEventArgs : EventArgs
    {
        public ParentGlyphChangedEventArgs(Glyph previousParent)
        {
            PreviousParent = previousParent;
        }

        public Glyph PreviousParent { get; private set; }
    }
}
