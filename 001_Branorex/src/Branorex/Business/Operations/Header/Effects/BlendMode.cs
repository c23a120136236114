/*
 * A sealed setting type that declares nothing beyond what Operation provides.
 */
namespace Branorex.Business.Operations.Header.Effects
{
    public sealed class BlendMode : Operation { }
}
