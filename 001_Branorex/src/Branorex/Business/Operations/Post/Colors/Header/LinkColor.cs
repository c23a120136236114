/*
 * Unsealed ColorBase subclass with no members, so other types may derive from it.
 */
namespace Branorex.Business.Operations.Post.Colors.Header
{
    public class LinkColor : ColorBase { }
}
