/*
 * Sealed footer bullets type that inherits everything from Post.Icons.IconBase and adds nothing.
 */
namespace Branorex.Business.Operations.Footer
{
    public sealed class Bullets : Post.Icons.IconBase
    {
    }
}
