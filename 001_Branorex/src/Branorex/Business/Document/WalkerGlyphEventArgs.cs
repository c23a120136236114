/*
 * Event data that hands the Walker's currently visited glyph to its handlers.
 */
using System;

namespace Branorex.Business.Document
{
    public sealed class WalkerGlyphEventArgs : EventArgs
    {
        public WalkerGlyphEventArgs(Glyph glyph)
        {
            this.Glyph = glyph;
        }

        public Glyph Glyph { get; private set; }

    }
}
