/*
 * A sealed setting type that declares nothing beyond what Operation provides.
 */
namespace Branorex.Business.Operations.Layout
{
    public sealed class TextDirection : Operation { }
}
