/*
 * An empty sealed Operation subclass; all of its behavior comes from Operation.
 */
namespace Branorex.Business.Operations.RadioButton
{
    public sealed class Builder : Operation { }
}
