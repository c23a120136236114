/*
 * Adds no members, so it saves class "Button.Shape" and its variables.
 */
namespace Branorex.Business.Operations.Button
{
    public sealed class Shape : Operation { }
}
