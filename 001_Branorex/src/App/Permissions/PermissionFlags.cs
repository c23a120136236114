/*
 * All is 7, the OR of read (1), write (2) and execute (4). DeleteAccess (8) lies outside All, so a
 * value of All does not include it.
 */
using System;

namespace App.Permissions
{
    [Flags]
    internal enum PermissionFlags
    {
        All = 7,
        ReadAccess = 1,
        WriteAccess = 2,
        ExecuteAccess = 4,
        DeleteAccess = 8
    }
}
