/*
 * Adds no members, so it saves class "CSS.SeparatorSize" and its variables.
 */
namespace Branorex.Business.Operations.CSS
{
    public sealed class SeparatorSize : Operation { }
}
