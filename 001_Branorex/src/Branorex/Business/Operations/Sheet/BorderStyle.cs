/*
 * A sealed CSS.BorderStyle subclass adding nothing to its inherited behavior.
 */
namespace Branorex.Business.Operations.Sheet
{
    public sealed class BorderStyle : CSS.BorderStyle { }
}
