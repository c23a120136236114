/*
 * A sealed, memberless Operation subclass relying wholly on its base class.
 */
namespace Branorex.Business.Operations.TestRunner.Sheet
{
    public sealed class Position : Operation { }
}
