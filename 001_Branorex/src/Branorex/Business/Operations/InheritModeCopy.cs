/*
 * Implicit or explicit inheritance mode. Implicit is 0 and the default.
 */
namespace Branorex.Business.Operations
{
    public enum InheritModeCopy
    {
        Implicit,
        Explicit
    }
}
