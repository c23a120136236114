/*
 * Declares a sealed subclass of the Operations-level Texture class, named explicitly since both
 * classes share a name.
 */
using static Branorex.Business.Operations.ColorPalette;
using Branorex.Framework.File;

namespace Branorex.Business.Operations.Input
{
    public sealed class Texture : Branorex.Business.Operations.Texture
    {

    }
}
