/*
 * A sealed setting type that declares nothing beyond what Operation provides.
 */
namespace Branorex.Business.Operations.Header.Background
{
    public sealed class Area : Operation { }
}
