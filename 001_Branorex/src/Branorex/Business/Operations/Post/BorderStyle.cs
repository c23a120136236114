/*
 * Empty sealed subclass of CSS.BorderStyle. It cannot be derived from.
 */
namespace Branorex.Business.Operations.Post
{
    public sealed class BorderStyle : CSS.BorderStyle { }
}
