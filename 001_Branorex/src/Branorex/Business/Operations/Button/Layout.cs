/*
 * Adds no members, so it saves class "Button.Layout" and its variables.
 */
namespace Branorex.Business.Operations.Button
{
    public sealed class Layout : Operation { }
}
