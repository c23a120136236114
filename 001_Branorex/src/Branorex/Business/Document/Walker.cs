using System.Collections.Generic;

namespace Branorex.Business.Document
{
    /// <summary>
    /// Used to get <see cref="Glyph"/> in easy way. 
    /// </summary>
    public sealed class Walker
    {
        /// <summary>
        /// Events will be handled before child glyphs walker. 
        /// </summary>
        public event System.EventHandler<WalkerGlyphEventArgs> GlyphHandler;

        public event System.EventHandler<WalkerGlyphEventArgs> BeginChildGlyphsHandler;

        public event System.EventHandler<WalkerGlyphEventArgs> EndChildGlyphsHandler;

        // we are not using CancelEventArgs because it's hard to setup "Cancel" to the caller handler. 
        private bool m_Cancel;

        /// <summary>
        /// Notifies the walker that it should stop walking into child glyphs. 
        /// The flag is checked after the GlyphHandler and BeginChildGlyphsHandler handlers and is reset only when a new walk starts. 
        /// </summary>
        public void Stop()
        {
            this.m_Cancel = true;
        }

        public void Walk(Glyph glyph)
        {
            // A new walk clears any Stop() left over from a previous walk.
            m_Cancel = false;
            WalkGlyph(glyph);
        }

        /// <summary>
        /// Fires GlyphHandler, then BeginChildGlyphsHandler, then recurses into children, then
        /// EndChildGlyphsHandler. One event args instance is shared by all three events for a
        /// glyph.
        /// </summary>
        private void WalkGlyph(Glyph glyph)
        {
            WalkerGlyphEventArgs eventArgs = new WalkerGlyphEventArgs(glyph);
            if (GlyphHandler != null)
            {
                GlyphHandler(this, eventArgs);
            }

            // After Stop(), no further glyph is visited, and EndChildGlyphsHandler is never raised
            // for any glyph still open, so begin/end pairs stay unbalanced.
            if (m_Cancel)
            {
                return;
            }

            if (BeginChildGlyphsHandler != null)
            {
                BeginChildGlyphsHandler(this, eventArgs);
            }

            if (m_Cancel)
            {
                return;
            }

            // Stop() called inside a deeper glyph is not checked here, so remaining siblings still
            // raise GlyphHandler before returning.
            foreach (Glyph childGlyph in glyph.ChildGlyphs)
            {
                WalkGlyph(childGlyph);
            }

            if (EndChildGlyphsHandler != null)
            {
                EndChildGlyphsHandler(this, eventArgs);
            }
        }

        /// <summary>
        /// Despite the name, yields all descendants depth-first in pre-order, a child before its
        /// own children; the glyph itself is not yielded.
        /// </summary>
        public static IEnumerable<Glyph> Ancestors(Glyph glyph)
        {
            foreach (Glyph childGlyph in glyph.ChildGlyphs)
            {
                yield return childGlyph;

                foreach (Glyph route in Ancestors(childGlyph))
                {
                    yield return route;
                }
            }
        }
    }
}
