/*
 * Unsealed LinkColorBase subclass with no members. It matches the footer LinkColor except for
 * namespace.
 */
namespace Branorex.Business.Operations.Post.Colors.Metadata.Header
{
    public class LinkColor : LinkColorBase { }
}
