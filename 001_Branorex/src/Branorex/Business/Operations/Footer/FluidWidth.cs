/*
 * A sealed setting type that declares nothing beyond what Operation provides.
 */
namespace Branorex.Business.Operations.Footer
{
    public sealed class FluidWidth : Operation { }
}
