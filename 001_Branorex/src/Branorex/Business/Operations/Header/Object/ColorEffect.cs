/*
 * A sealed setting type that declares nothing beyond what Operation provides.
 */
namespace Branorex.Business.Operations.Header.Object
{
    public sealed class ColorEffect : Operation { }
}
