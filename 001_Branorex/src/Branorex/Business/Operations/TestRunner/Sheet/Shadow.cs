/*
 * An empty sealed CSS.Shadow subclass; every member it has is inherited.
 */
namespace Branorex.Business.Operations.TestRunner.Sheet
{
    public sealed class Shadow : CSS.Shadow { }
}
