/*
 * Flags in which Read and Visible share the value 1. Combined (3) equals Read, or Visible,
 * combined with Enabled (2).
 */
using System;

namespace App.Permissions
{
    [Flags]
    internal enum AccessLevel
    {
        Read = 1,
        Visible = 1,
        Enabled = 2,
        Combined = 3
    }
}
