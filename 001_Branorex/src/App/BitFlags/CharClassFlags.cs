/*
 * Long-based [Flags] set of class and item states. The 64-bit base type is required because
 * Exclusive and every member after it exceed the int range. Several composite values share bits
 * with other members: Narrow (131 = 128 + 2 + 1) also sets Filled's 128 bit, so
 * Narrow.HasFlag(Filled) is true. Test membership with (value & mask) == mask rather than
 * equality.
 */
using System;

namespace App.BitFlags
{
    [Flags]
    internal enum CharClassFlags : long
    {
        None = 0L,
    Narrow = 131L,
    Wide = 2L,
    NarrowWide = 134L,
    Border = 8L,
    BorderNarrow = 26L,
    BorderWide = 34L,
    BorderNarrowWide = 66L,
    Filled = 128L,
    FilledNarrow = 266L,
    FilledWide = 514L,
    FilledNarrowWide = 1034L,
    FilledBorder = 2050L,
    FilledBorderNarrow = 4098L,
    Hidden = 32768L,
    Locked = 65536L,
    Pinned = 131072L,
    Sorted = 262144L,
    Grouped = 524288L,
    Filtered = 1048576L,
    Selected = 2097152L,
    Focused = 4194304L,
    Expanded = 8388608L,
    Collapsed = 16777216L,
    ReadOnly = 167772160L,
    Required = 201326592L,
    Transient = 134217728L,
    Persistent = 268435456L,
    Cached = 671088640L,
    Shared = 1207959552L,
    Exclusive = 2281701376L,
    Extended = 4294967298L,
    Archived = 8589934594L,
    Deleted = 17179869184L,
    Dirty = 34359738370L,
    Synced = 68719476736L,
    Legacy = 47244648447L,
    Managed = 137170493439L,
    All = 137438928895L
    }
}
