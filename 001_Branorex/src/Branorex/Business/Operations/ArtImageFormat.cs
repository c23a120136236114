/*
 * Adds no members to Operation, so it saves its class name "ArtImageFormat" and its variables.
 */
namespace Branorex.Business.Operations
{
    public sealed class ArtImageFormat : Operation { }
}
