/*
 * Adds no members, so it saves class "Button.Builder" and its variables.
 */
namespace Branorex.Business.Operations.Button
{
    public sealed class Builder : Operation { }
}
