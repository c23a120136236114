/*
 * A sealed Operation subclass with an empty body, relying wholly on Operation.
 */
namespace Branorex.Business.Operations.Sidebar
{
    public sealed class Glare : Operation { }
}
