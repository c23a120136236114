/*
 * A sealed setting type that declares nothing beyond what Operation provides.
 */
namespace Branorex.Business.Operations
{
    public sealed class ColorPalette : Operation { }
}
