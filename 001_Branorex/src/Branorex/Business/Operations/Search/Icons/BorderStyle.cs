/*
 * A sealed CSS.BorderStyle subclass with an empty body, inheriting everything it has.
 */
namespace Branorex.Business.Operations.Search.Icons
{
    public sealed class BorderStyle : CSS.BorderStyle { }
}
