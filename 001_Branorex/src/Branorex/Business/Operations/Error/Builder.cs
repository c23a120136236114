/*
 * A sealed setting type that declares nothing beyond what Operation provides.
 */
namespace Branorex.Business.Operations.Error
{
    public sealed class Builder : Operation { }
}
