/*
 * A sealed Operation subclass with an empty body, inheriting all it exposes.
 */
namespace Branorex.Business.Operations.TestRunner.OperationTests
{
    public sealed class Gamlet : Operation { }
}
