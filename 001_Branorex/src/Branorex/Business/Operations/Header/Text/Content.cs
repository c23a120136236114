/*
 * Declares Content as a sealed Operation that adds no members, so everything it does comes from
 * Operation.
 */
namespace Branorex.Business.Operations.Header.Text
{
    public sealed class Content : Operation
    {
        public Content()
        {
        }
    }
}
