/*
 * Adds no members to Operation, and is sealed so nothing can derive from it.
 */
namespace Branorex.Business.Operations
{
    public sealed class IconAlign : Operation { }
}
