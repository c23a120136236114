/*
 * A sealed Operation subclass with no members, holding only what Operation provides.
 */
namespace Branorex.Business.Operations.RadioButton
{
    public sealed class Shape : Operation { }
}
