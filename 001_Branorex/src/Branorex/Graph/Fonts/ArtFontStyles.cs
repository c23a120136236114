/*
 * Font style flags, each a separate bit so styles combine with OR. For example, Bold | Italic is
 * 0x0110, and None (0) has no bits set.
 */
using System;
using Branorex.Graph.Primitives;

namespace Branorex.Graph.Fonts
{
    [Flags]
    public enum ArtFontStyles
    {
        None = 0x0000,
        Regular = 0x0001,
        Bold = 0x0010,
        Italic = 0x0100,
        Underline = 0x1000,
        Strikeout = 0x10000,
        Subscript = 0x100000,
        Superscript = 0x1000000
    }
}
