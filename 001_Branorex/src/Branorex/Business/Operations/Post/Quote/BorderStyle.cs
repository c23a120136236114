/*
 * An empty sealed CSS.BorderStyle subclass; its members come entirely from the base.
 */
namespace Branorex.Business.Operations.Post.Quote
{
    public sealed class BorderStyle : CSS.BorderStyle { }
}
