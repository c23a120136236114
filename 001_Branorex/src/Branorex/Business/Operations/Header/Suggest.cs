/*
 * Declares Suggest as a sealed Operation that adds no members and relies entirely on inherited
 * behavior.
 */
namespace Branorex.Business.Operations.Header
{
    public sealed class Suggest : Operation
    {
        public Suggest()
        {
        }
    }
}
