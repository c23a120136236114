/*
 * An empty sealed CSS.BorderStyle subclass; its behavior is inherited unchanged.
 */
namespace Branorex.Business.Operations.Tables
{
    public sealed class BorderStyle : CSS.BorderStyle { }
}
