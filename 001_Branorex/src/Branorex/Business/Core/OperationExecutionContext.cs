/*
 * Flag bits for execution contexts, which combine; for example, Apply | Validation gives 0x5.
 */
using System;

namespace Branorex.Business.Core
{
    [Flags]
    public enum OperationExecutionContext
    {
        None = 0x0,
        Apply = 0x1,
        Thumbnail = 0x2,
        Validation = 0x4
    }
}
