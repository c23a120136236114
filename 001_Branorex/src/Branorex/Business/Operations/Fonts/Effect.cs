/*
 * A sealed setting type that declares nothing beyond what Operation provides.
 */
namespace Branorex.Business.Operations.Fonts
{
    public sealed class Effect : Operation { }
}
