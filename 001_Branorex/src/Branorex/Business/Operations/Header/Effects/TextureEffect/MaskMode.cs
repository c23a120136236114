/*
 * Texture masking modes: no mask, a mask alone, or a mask combined with texture.
 */
using Branorex.Graph.Primitives;

namespace Branorex.Business.Operations.Header.Effects.TextureEffect
{
    public enum MaskMode
    {
        NoMask = 0,
        MaskWithoutTexture,
        MaskWithTexture
    }

}
