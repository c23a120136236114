/*
 * Flag bits for dependency kinds; unlike OperationExecutionContext, Validation here is 0x2 and
 * Apply is 0x8.
 */
using System;

namespace Branorex.Business
{
    [Flags]
    public enum DependencyType
    {
        None = 0x0,
        Regular = 0x1,
        Validation = 0x2,
        Thumbnail = 0x4,
        Apply = 0x8
    }
}
