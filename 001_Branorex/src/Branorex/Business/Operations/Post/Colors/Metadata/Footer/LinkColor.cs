/*
 * Unsealed subclass of LinkColorBase with no members, open for further derivation.
 */
namespace Branorex.Business.Operations.Post.Colors.Metadata.Footer
{
    public class LinkColor : LinkColorBase { }
}
