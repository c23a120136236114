/*
 * Sealed radio-button Texture whose only addition is an attribute declaring a Regular dependency
 * on Block.Header.Texture; the base is written as Operations.Texture because this class's own name
 * would otherwise be resolved.
 */
using App.Delegates;
using Branorex.Business.Operations.Block.Header;

namespace Branorex.Business.Operations.RadioButton
{
    [Dependency(typeof(Block.Header.Texture), DependencyType = DependencyType.Regular)]
    public sealed class Texture : Operations.Texture
    {
        public Texture()
        {
        }
    }
}
